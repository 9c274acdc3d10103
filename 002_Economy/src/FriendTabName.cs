/*
 * Four friend screen tabs, explicitly numbered 0 to 3 in declared order.
 */
using UnityEngine;
public enum FriendTabName
{
	FindFriendTab = 0,
	NearbyTab = 1,
	QrCodeTab = 2,
	ShakeTab = 3
}
