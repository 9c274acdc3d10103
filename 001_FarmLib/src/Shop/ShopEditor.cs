/*
 * Runs the shop backend in the editor. Six of the seven operations build a parameter dictionary
 * and go through callShopMethod, which sends it under the single key "farm_shop";
 * UpdateShopExceptCells uses its own key. Replies go to sendMessageToGameObject with the callback
 * name.
 */
using UnityEngine;
using System.Collections.Generic;
using FarmLib.Basic;

namespace FarmLib.Shop
{
	class ShopEditor : EditorHelper, IBaseShop
	{
		/// <summary>
		/// Because these requests share one key, they differ only in the parameters they carry;
		/// CheckFriendShop and DelGoods send the same key set, type and fId.
		/// </summary>
		private bool callShopMethod(string callbackName, Dictionary<string,string> p){
			UCommonModule.TestHelper.invoke("farm_shop", UCommonModule.UPlatType.P_EDITOR.ToString(), p, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});
			// Returns true without waiting, so ShopApi does not destroy its listener.
			return true;
		}

		public bool AddGoods(string type, string goodsInfo, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			// The goods description is sent under the key "json".
			p["json"] = goodsInfo;
			return callShopMethod(callbackName,p);
		}

		public bool BuyGoods(string type, string index, string seller, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			p["index"] = index;
			p["seller"] = seller;
			return callShopMethod(callbackName,p);
		}

		public bool CheckFriendShop(string type, string fid, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			p["fId"] = fid;
			return callShopMethod(callbackName,p);
		}

		public bool DelGoods(string type, string fid, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			p["fId"] = fid;
			return callShopMethod(callbackName,p);
		}

		public bool GetGoodsList(string type, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			return callShopMethod(callbackName,p);
		}

		public bool SetShop(string type, string index, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["type"] = type;
			p["index"] = index;
			return callShopMethod(callbackName,p);
		}

		public bool UpdateShopExceptCells(string data, string callbackName)
		{
			var p = new Dictionary<string,string>();
			p["data"] = data;
			UCommonModule.TestHelper.invoke("farm_setShopProperty", UCommonModule.UPlatType.P_EDITOR.ToString(), p, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});
			return true;
		}
	}
}
