using UnityEngine;

/// <summary>
/// Four in-app purchase page categories with explicit values 0 to 3.
/// </summary>
public enum IAPPageCurrencyType
{
	SoftCurrency = 0,
	HardCurrency =1,
	SpecialCurrency =2, // 目前只有VIP
	VipPrivilege = 3,	// VIP特权
}
