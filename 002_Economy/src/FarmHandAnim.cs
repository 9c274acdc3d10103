using UnityEngine;

public enum FarmHandAnim
{
	/// <summary>
	/// Each trailing comment names the animation clip the value plays.
	/// </summary>
	IDLE,							// "FH_IDLE_01"
	BALANCE_ON_FINGER,				// "FH_TELEPORT_01"
	READY_EXPLORE,					// "FH_TELEPORT_02"
	CELEBRATE,						// "FH_LEVEL_UP"
	REWARD,							// "FH_REWARD"
	WAVE							// FarmHand dismiss at Hero House "FH_VIP_01"
}
