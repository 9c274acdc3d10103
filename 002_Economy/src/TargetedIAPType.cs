/// <summary>
/// 限时商品类型
/// </summary>
public enum TargetedIAPType {
	/// <summary>
	/// Explicit numbers fix each integer: 0 to 2 are purchases, 3 to 5 are out-of-currency kinds,
	/// and 6 to 8 are the Old variants.
	/// </summary>
	InAppPurchaseCoins = 0,
	InAppPurchaseCrowns = 1,
	InAppPurchasePearls = 2,
	OutOfCurrencyCrowns = 3,
	OutOfCurrencyCoins = 4,
	OutOfCurrencyPearls = 5,
	OldInAppPurchaseCoins = 6,
	OldInAppPurchaseCrowns = 7,
	OldInAppPurchasePearls = 8,
}
