/*
 * Two goods with the ids 1000 and 1001, so default(MarketGoodType), which is 0, matches neither.
 */
using UnityEngine;

public enum MarketGoodType
{
	SpringWater = 1000,
	Coke = 1001
}
