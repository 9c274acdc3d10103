/*
 * Gift kinds with explicit numbers: None is 0, Xianjin is 1 and XianShi is 2.
 */
using UnityEngine;

public enum MarketGiftType
{
	None 	= 0,
	Xianjin = 1,
	XianShi = 2
}
