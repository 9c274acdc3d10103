/*
 * Base for the editor classes: it hands a result string to the OnResult handler of a scene object
 * found by name.
 */
using UnityEngine;
namespace FarmLib.Basic
{
	internal class EditorHelper
	{
		protected void sendMessageToGameObject(string callbackname,string v)
		{
			var gameobject = GameObject.Find(callbackname);
			if(gameobject == null) return;
			gameobject.SendMessage("OnResult", v,SendMessageOptions.DontRequireReceiver);
		}
	}
}
