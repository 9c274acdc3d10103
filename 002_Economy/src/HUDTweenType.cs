/*
 * Four HUD tween kinds with lowercase names, implicitly numbered 0 to 3.
 */
using UnityEngine;

public enum HUDTweenType {
	disperse, right,left, disperseKeepCurrencies
}
