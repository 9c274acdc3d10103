using UnityEngine;

/// <summary>
/// NONE comes first so the default value means no state.
/// </summary>
public enum MarketShelfGoodsState
{
	NONE,
	Restock,		// 补货中
	RestockEnd,		// 补货完成
	HotSell,		// 热卖中
}
