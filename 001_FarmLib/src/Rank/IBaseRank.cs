/*
 * Declares rank requests: two updates and a view chosen by type.
 */
namespace FarmLib.Rank
{
	internal interface IBaseRank
	{
		bool UpdateMarket(string market, string callbackName);
		bool UpdateMarketMoney(string money, string callbackName);
		bool RankView(string type, string callbackName);
	}
}
