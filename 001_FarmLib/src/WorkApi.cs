/*
 * Work requests with a result action; the backend is the editor backend or the Android bridge,
 * chosen from Application.isEditor on first use and kept. A call creates a listener with
 * FarmResultListener.newEvent, gives its name to the backend as the callback name and returns; the
 * reply text is later parsed as JSON and the action gets its status, message and raw text. If the
 * backend reports the call was not issued, the listener's object is destroyed and the action gets
 * status 0 with empty strings straight away.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Work;

namespace FarmLib
{
	/// <summary>
	/// WorkApi
	/// </summary>
	public class WorkApi
	{
		/// <summary>
		/// Shared instance, created on the first read of Instance.
		/// </summary>
		private static WorkApi _instance;
		public static WorkApi Instance { get
			{
				if (_instance == null)
				{
					_instance = new WorkApi();
				}
				return _instance;
			}
		}

		private IBaseWork Impl
		{
			get
			{
				if (_impl == null)
				{
					if (Application.isEditor)
					{
						_impl = new WorkEditor();
					}
					else
					{
						_impl = new WorkAndroidCN();
					}
				}
				return _impl;
			}
		}
		/// <summary>
		/// Set once by Impl and not reassigned afterward.
		/// </summary>
		private IBaseWork _impl;

		public void WorkInfo(string friendId, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("WorkInfo", (json) =>
					{
						// With no action, the reply is discarded once the listener delivers it.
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
								// For example, {"status":1,"msg":"done"} produces action(1,
								// "done", reply); missing fields are left to optInt and optString
								// to handle.
								action.Invoke(args.optInt("status"), args.optString("msg"), json);
							}
						}
					});
				if (Impl.WorkInfo(friendId, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void StartWorkFriend(string friendId, string shopId, string workTime, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("StartWorkFriend", (json) =>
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
				if (Impl.StartWorkFriend(friendId, shopId, workTime, go.name))
					return;
				// On this failure path the listener would otherwise remain with no request to
				// answer, and the action is still called exactly once, with status 0.
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void EndWorkFriend(string friendId, string worker, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("EndWorkFriend", (json) =>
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
				if (Impl.EndWorkFriend(friendId, worker, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}
	}
}
