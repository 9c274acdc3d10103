/*
 * Gives game code one chat entry point whose backend, editor or Android bridge, is picked from
 * Application.isEditor. Each method registers a result listener with FarmResultListener.newEvent,
 * passes its name to the backend as the callback name, and later turns the JSON reply into a
 * status, a message and the raw text for the caller's action. If the backend reports it did not
 * issue the call, the listener is destroyed and the action gets status 0 with empty strings at
 * once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Msg;

namespace FarmLib
{
	public class MsgApi
	{
		/// <summary>
		/// Shared instance, built the first time Instance is read and returned on every later read.
		/// </summary>
		private static MsgApi _instance;
		public static MsgApi Instance { get
			{
				if (_instance == null)
				{
					_instance = new MsgApi();
				}
				return _instance;
			}
		}

		/// <summary>
		/// The backend is chosen on first access and cached in _impl, so it stays the same for the
		/// rest of the run.
		/// </summary>
		private IBaseMsg Impl
		{
			get
			{
				if (_impl == null)
				{
					if (Application.isEditor)
					{
						_impl = new MsgEditor();
					}
					else
					{
						_impl = new MsgAndroidCN();
					}
				}
				return _impl;
			}
		}
		private IBaseMsg _impl;

		public void SendMsg(string chatId, string msg, string level, string name, string face, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				// The listener is created before the backend call because its name is the callback
				// name the backend is given.
				var go = FarmResultListener.newEvent("SendMsg", (json) =>
					{
						if (action == null) return;
						if (string.IsNullOrEmpty(json))
						{
							action.Invoke(0, "return data is empty", json);
						}
						else
						{
							// Example: {"status":1,"msg":"ok"} yields action(1, "ok", json); a
							// reply that does not deserialize to a dictionary yields status 0 with
							// "json is null".
							var args = UCommonModule.Json.Deserialize(json) as Dictionary<string, object>;
							if (args == null)
							{
								action.Invoke(0, "json is null", json);
							}
							else
							{
								action.Invoke(args.optInt("status"), args.optString("msg"), json);
							}
						}
					});
				if (Impl.SendMsg(chatId, msg, level, name, face, go.name))
					return;
				// The backend was not asked to answer this listener, so its object is removed.
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void ReceiveMsg(string chatId, string level, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("ReceiveMsg", (json) =>
					{
						if (action == null) return;
						if (string.IsNullOrEmpty(json))
						{
							action.Invoke(0, "return data is empty", json);
						}
						else
						{
							var args = UCommonModule.Json.Deserialize(json) as Dictionary<string, object>;
							if (args == null)
							{
								action.Invoke(0, "json is null", json);
							}
							else
							{
								action.Invoke(args.optInt("status"), args.optString("msg"), json);
							}
						}
					});
				if (Impl.ReceiveMsg(chatId, level, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void SendMsgMarket(string chatId, string date, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("SendMsgMarket", (json) =>
					{
						if (action == null) return;
						if (string.IsNullOrEmpty(json))
						{
							action.Invoke(0, "return data is empty", json);
						}
						else
						{
							var args = UCommonModule.Json.Deserialize(json) as Dictionary<string, object>;
							if (args == null)
							{
								action.Invoke(0, "json is null", json);
							}
							else
							{
								action.Invoke(args.optInt("status"), args.optString("msg"), json);
							}
						}
					});
				if (Impl.SendMsgMarket(chatId, date, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

	}
}
