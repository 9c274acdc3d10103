/*
 * Runs work requests in the editor: each method copies its arguments into a dictionary under keys
 * named after the parameters, invokes TestHelper under a "market_" key, and forwards the reply to
 * sendMessageToGameObject with the callback name.
 */
using UnityEngine;
using System.Collections.Generic;
using FarmLib.Basic;

namespace FarmLib.Work
{
	class WorkEditor : EditorHelper, IBaseWork
	{

		public bool EndWorkFriend(string friendId, string worker, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["friendId"] = friendId;
			t["worker"] = worker;
			UCommonModule.TestHelper.invoke("market_endWorkFriend", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			// Returns true right after starting the test call, so WorkApi keeps its listener.
			return true;

		}

		public bool StartWorkFriend(string friendId, string shopId, string workTime, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["friendId"] = friendId;
			t["shopId"] = shopId;
			// The editor handler receives friendId, shopId and workTime under keys that match the
			// parameter names.
			t["workTime"] = workTime;
			UCommonModule.TestHelper.invoke("market_startWorkFriend", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;

		}

		public bool WorkInfo(string friendId, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["friendId"] = friendId;
			UCommonModule.TestHelper.invoke("market_workInfo", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;

		}
	}
}
