/*
 * Runs ranking requests in the editor: each method wraps its one argument in a dictionary, sends
 * it through TestHelper.invoke under a "market_" key, and passes the reply string to
 * sendMessageToGameObject using the callback name.
 */
using UnityEngine;
using System.Collections.Generic;
using FarmLib.Basic;

namespace FarmLib.Rank
{
	class RankEditor : EditorHelper, IBaseRank
	{
		public bool RankView(string type, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["type"] = type;
			UCommonModule.TestHelper.invoke("market_rankView", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			// Always true, so RankApi never destroys its listener while in the editor.
			return true;
		}



		public bool UpdateMarket(string market, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["market"] = market;
			UCommonModule.TestHelper.invoke("market_updateMarket", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;
		}



		public bool UpdateMarketMoney(string money, string callbackName)
		{
			var t = new Dictionary<string,string>();
			t["money"] = money;
			UCommonModule.TestHelper.invoke("market_updateMarketMoney", UCommonModule.UPlatType.P_EDITOR.ToString(),t, s =>
				{
					sendMessageToGameObject(callbackName, s);
				});

			return true;
		}

	}
}
