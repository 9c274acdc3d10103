/*
 * Asynchronous ranking and market operations with a result action; the backend, editor or Android
 * bridge, is chosen once from Application.isEditor. Each method registers a named listener via
 * FarmResultListener.newEvent, hands that name to the backend and returns at once; when the reply
 * arrives it is parsed as JSON and the action receives status, message and raw reply. Status 0 is
 * used both for local failures and for replies whose status is 0, so callers can tell them apart
 * only by the message or the raw JSON.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Rank;

namespace FarmLib
{
	public class RankApi
	{
		private static RankApi _instance;
		public static RankApi Instance { get
			{
				if (_instance == null)
				{
					_instance = new RankApi();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Cached after the first call, which fixes the backend for the rest of the run.
		/// </summary>
		private IBaseRank Impl
		{
			get
			{
				if (_impl == null)
				{
					if (Application.isEditor)
					{
						_impl = new RankEditor();
					}
					else
					{
						_impl = new RankAndroidCN();
					}
				}
				return _impl;
			}
		}
		private IBaseRank _impl;

		public void RankView(string type, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("RankView", (json) =>
					{
						if (action == null) return;
						// An empty or null reply is still delivered to the action, with status 0
						// and an explanatory message, not dropped.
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
				if (Impl.RankView(type, go.name))
					return;
				// The backend did not issue the request, so the listener object is destroyed and
				// the action is answered synchronously with status 0.
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}
		public void UpdateMarket(string market, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("UpdateMarket", (json) =>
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
				if (Impl.UpdateMarket(market, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}
		public void UpdateMarketMoney(string money, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("UpdateMarketMoney", (json) =>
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
				if (Impl.UpdateMarketMoney(money, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

	}
}
