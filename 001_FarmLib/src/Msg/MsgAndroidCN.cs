/*
 * Forwards each chat request to a static method of a Java class through Unity's Android bridge,
 * passing the string arguments in order with the callback name last.
 */
using UnityEngine;
using FarmLib.Basic;

namespace FarmLib.Msg
{
	class MsgAndroidCN : IBaseMsg
	{

		/// <summary>
		/// Bridge handle, created by mJava on first use and reused for every later call.
		/// </summary>
		private AndroidJavaClass _java;

		public AndroidJavaClass mJava
		{
			get
			{
				if (_java == null)
				{

					_java = new AndroidJavaClass("com.dorteza.sdk.net.message.MsgApi");
				}
				return _java;
			}
		}
		public bool ReceiveMsg(string chatId, string level, string callbackName)
		{
			if (mJava == null)
				return false;

			// The true result only says the call was issued; the outcome of the request is not
			// returned here.
			mJava.CallStatic("receiveMsg", chatId, level, callbackName);
			return true;

		}

		public bool SendMsg(string chatId, string msg, string level, string name, string face, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("sendMsg", chatId, msg, level, name, face, callbackName);
			return true;

		}

		public bool SendMsgMarket(string chatId, string date, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("sendMsgMarket", chatId, date, callbackName);
			return true;

		}
	}
}
