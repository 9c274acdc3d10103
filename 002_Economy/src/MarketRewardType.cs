using UnityEngine;

/// <summary>
/// Codes 0 to 2 name where a reward came from.
/// </summary>
public enum MarketRewardType
{
	OFFLINE = 0,	// 离线奖励
	LEAVE = 1,		// 送走客人的奖励
	VISIT = 2		// 串门收到的奖励
}
