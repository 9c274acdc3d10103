/*
 * Three payer tiers plus PAYER_TIER_ANY, implicitly numbered 0 to 3.
 */
using UnityEngine;

public enum PlayerPurchaseTier 
{ 
	PAYER_TIER_ONE, 
	PAYER_TIER_TWO,
	PAYER_TIER_THREE,
	PAYER_TIER_ANY
}
