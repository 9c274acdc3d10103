/*
 * Passes shop operations to static methods of a Java class over Unity's Android bridge; each
 * method forwards its string arguments in order with the callback name last and reports only
 * whether the call was issued.
 */
using UnityEngine;
using FarmLib.Basic;

namespace FarmLib.Shop
{
	class ShopAndroidCN : IBaseShop
	{

		/// <summary>
		/// Bridge handle, built by mJava on first use and shared by all seven methods.
		/// </summary>
		private AndroidJavaClass _java;

		public AndroidJavaClass mJava
		{
			get
			{
				if (_java == null)
				{

					_java = new AndroidJavaClass("com.dorteza.sdk.net.shop.ShopApi");
				}
				return _java;
			}
		}
		public bool AddGoods(string type, string goodsInfo, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("addGoods", type, goodsInfo, callbackName);
			return true;

		}

		public bool BuyGoods(string type, string index, string seller, string callbackName)
		{
			if (mJava == null)
				return false;

			// The index and seller strings are passed through unchanged; no parsing or validation
			// happens on this side.
			mJava.CallStatic("buyGoods", type, index, seller, callbackName);
			return true;

		}

		public bool CheckFriendShop(string type, string fid, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("checkFriendShop", type, fid, callbackName);
			return true;

		}

		public bool DelGoods(string type, string fid, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("delGoods", type, fid, callbackName);
			return true;

		}

		public bool GetGoodsList(string type, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("getGoodsList", type, callbackName);
			return true;

		}

		public bool SetShop(string type, string index, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("setShop", type, index, callbackName);
			return true;

		}

		public bool UpdateShopExceptCells(string data, string callbackName)
		{
			if (mJava == null)
				return false;

			// Unlike the other methods, this one takes no type argument, only the data string and
			// the callback name.
			mJava.CallStatic("updateShopExceptCells", data, callbackName);
			return true;

		}

	}
}
