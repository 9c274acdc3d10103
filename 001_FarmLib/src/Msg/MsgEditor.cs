/*
 * Runs chat requests in the editor: each method packs its arguments into a string dictionary,
 * hands it to TestHelper.invoke under its own "farm_" key, and passes the reply string to
 * sendMessageToGameObject with the callback name.
 */
using UnityEngine;
using System.Collections.Generic;
using FarmLib.Basic;

namespace FarmLib.Msg
{
	class MsgEditor : EditorHelper, IBaseMsg
	{

		public bool ReceiveMsg(string chatId, string level, string callbackName)
		{

			var t = new Dictionary<string,string>();
			t["chat_id"] = chatId;
			t["level"] = level;
			UCommonModule.TestHelper.invoke("farm_receiveMsg", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			// Returns true without waiting for the reply, so MsgApi never takes its failure path
			// while in the editor.
			return true;
		}

		public bool SendMsg(string chatId, string msg, string level, string name, string face, string callbackName)
		{

			var t = new Dictionary<string,string>();
			t["chat_id"] = chatId;
			t["msg"] = msg;
			t["level"] = level;
			t["name"] = name;
			t["face"] = face;
			UCommonModule.TestHelper.invoke("farm_sendMsg", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;
		}

		public bool SendMsgMarket(string chatId, string date, string callbackName)
		{

			var t = new Dictionary<string,string>();
			t["chat_id"] = chatId;
			// The date argument is stored under the key "data", not "date".
			t["data"] = date;
			UCommonModule.TestHelper.invoke("farm_sendMsgMarket", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;
		}

	}
}
