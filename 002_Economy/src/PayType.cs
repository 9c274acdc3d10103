/// <summary>
/// Codes 1 to 5 each name a set of payment channels.
/// </summary>
public enum PayType {
	Pay_DxOnly = 1,			// 点品
	Pay_DX_WX_ZFB = 2,		// 点品 + 微信支付宝
	Pay_DX_SDK = 3, 		// 点品+SDK
	Pay_WX_ZFB_SDK = 4,		// SDK + 微信支付宝
	Pay_All = 5				// SDK + 微信支付宝 + 点品
}
