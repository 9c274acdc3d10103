/*
 * Three charge kinds, WX, ZFB and CHANNEL, implicitly numbered 0 to 2.
 */
using UnityEngine;

public enum ChargeType
{
	WX,
	ZFB,
	CHANNEL
}
