using UnityEngine;

/// <summary>
/// The numbering here differs from MarketShelfGoodsState, so the two must not be cast into each
/// other.
/// </summary>
public enum MarketShelfState
{
	NONE,
	HotSell,		// 热卖中
	Restock,		// 补货中
	RestockEnd,		// 补货完成
	Upgrade,		// 升级就绪
	OnSell  		// 正常上架商品
}
