/*
 * Shop operations for game code, each taking an action that receives a status code, a message and
 * the raw reply text. The backend is chosen once from Application.isEditor and cached; every
 * public method creates a named listener with FarmResultListener.newEvent, passes that name to the
 * backend as the callback name, and returns without waiting. The listener's handler parses the
 * reply as JSON and reads its "status" and "msg" fields. When the backend says it did not issue
 * the call, the listener object is destroyed and the action is called at once with status 0 and
 * empty strings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Shop;

namespace FarmLib
{
	public class ShopApi
	{
		/// <summary>
		/// Single shared instance, built the first time Instance is read.
		/// </summary>
		private static ShopApi _instance;
		public static ShopApi Instance { get
			{
				if (_instance == null)
				{
					_instance = new ShopApi();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Decided on first access: editor runs get the editor shop backend, all other runs the
		/// Android bridge.
		/// </summary>
		private IBaseShop Impl
		{
			get
			{
				if (_impl == null)
				{
					if (Application.isEditor)
					{
						_impl = new ShopEditor();
					}
					else
					{
						_impl = new ShopAndroidCN();
					}
				}
				return _impl;
			}
		}
		private IBaseShop _impl;

		public void AddGoods(string type, string goodsInfo, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				// The handler below runs when the listener is given a reply; if no action was
				// supplied, it ignores the reply entirely.
				var go = FarmResultListener.newEvent("AddGoods", (json) =>
					{
						if (action == null) return;
						if (string.IsNullOrEmpty(json))
						{
							action.Invoke(0, "return data is empty", json);
						}
						else
						{
							// Example: a reply {"status":2,"msg":"sold out"} calls action(2, "sold
							// out", reply); a reply that does not deserialize to a dictionary
							// gives status 0 with "json is null".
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
				// The listener is created first because its name is the callback name handed to
				// the backend here.
				if (Impl.AddGoods(type, goodsInfo, go.name))
					return;
				// Reached only when the backend returns false; the listener object is destroyed so
				// it does not stay in the scene with no request behind it.
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void BuyGoods(string type, string index, string seller, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("BuyGoods", (json) =>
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
				// The three arguments are forwarded as given; no checks on index or seller are
				// made here.
				if (Impl.BuyGoods(type, index, seller, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void DelGoods(string type, string fid, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("DelGoods", (json) =>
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
				if (Impl.DelGoods(type, fid, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void GetFriendShopsList(string type, string fid, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				// The event string is GetFriendShopsList, but the backend call below is
				// CheckFriendShop with the same type and fid.
				var go = FarmResultListener.newEvent("GetFriendShopsList", (json) =>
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
				// In the editor this reaches the shared "farm_shop" key with type and fId, the
				// same parameters DelGoods sends.
				if (Impl.CheckFriendShop(type, fid, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void GetGoodsList(string type, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("GetGoodsList", (json) =>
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
				if (Impl.GetGoodsList(type, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		/// <summary>
		/// SetShop forwards type and index; in the editor both go under the shared "farm_shop" key.
		/// </summary>
		public void SetShop(string type, string index, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("SetShop", (json) =>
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
				if (Impl.SetShop(type, index, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}

		public void UpdateShopExceptCells(string data, Action<int, string, string> action)
		{
			if (Impl == null)
			{
				if (action != null)
				action.Invoke(0, "", "");
			}
			else
			{
				var go = FarmResultListener.newEvent("UpdateShopExceptCells", (json) =>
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
				// Only data is forwarded; there is no type argument, unlike the other operations.
				if (Impl.UpdateShopExceptCells(data, go.name))
					return;
				GameObject.Destroy(go.gameObject);
				if (action != null)
				action.Invoke(0, "", "");

			}
		}
	}
}
