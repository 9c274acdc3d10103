/*
 * iPhone models numbered 0 to 9 in declared order, with Other at 10.
 */
using UnityEngine;

public enum iOSDeviceModel
{
	iPhone6Plus		,
	iPhone6			,
	iPhone6s		,
	iPhone6sPlus	,
	iPhoneSE		,
	iPhone7			,
	iPhone7Plus		,
	iPhone8			,
	iPhone8Plus		,
	iPhoneX			,
	Other
}
