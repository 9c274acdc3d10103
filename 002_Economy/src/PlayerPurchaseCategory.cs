/*
 * Payer segments implicitly numbered 0 to 4, with ANY declared last at 4.
 */
using UnityEngine;

public enum PlayerPurchaseCategory
{
	ACTIVE_PAYER, 
	MONTHLY_ACTIVE_PAYER, 
	LAPSED_MONTHLY_ACTIVE_PAYER,
	NON_ACTIVE_PAYER,
	ANY
}
