/*
 * Resource kinds are numbered from 1, so the default value 0 matches none of them.
 */
using UnityEngine;

public enum MarketResourceType
{
	COIN = 1,
	DIAMOND = 2,
	PRISE = 3,
	ENERGY = 4
}
