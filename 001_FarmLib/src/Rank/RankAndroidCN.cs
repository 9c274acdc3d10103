/*
 * Forwards ranking and market updates to static methods of a Java class through Unity's Android
 * bridge, with the callback name as the last argument.
 */
using UnityEngine;
using FarmLib.Basic;

namespace FarmLib.Rank
{
	class RankAndroidCN : IBaseRank
	{

		/// <summary>
		/// Created on first access through mJava and cached for later calls.
		/// </summary>
		private AndroidJavaClass _java;

		public AndroidJavaClass mJava
		{
			get
			{
				if (_java == null)
				{

					_java = new AndroidJavaClass("com.dorteza.sdk.net.rank.RankApi");
				}
				return _java;
			}
		}
		public bool RankView(string type, string callbackName)
		{
			if (mJava == null)
				return false;

			// true means only that the call was issued; its outcome is not returned here.
			mJava.CallStatic("rankView", type, callbackName);
			return true;

		}

		public bool UpdateMarket(string market, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("updateMarket", market, callbackName);
			return true;

		}

		public bool UpdateMarketMoney(string money, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("updateMarketMoney", money, callbackName);
			return true;

		}

	}
}
