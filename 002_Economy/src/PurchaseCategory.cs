/*
 * Explicit values 0 to 3; the first three match the numbers in IAPPageCurrencyType.
 */
using UnityEngine;

public enum PurchaseCategory
{
	SoftCurrency = 0,
	HardCurrency = 1,
	SpecialCurrency = 2,
	Package = 3
}
