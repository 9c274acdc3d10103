/*
 * Two HUD tween actions: Tween is 0 and Reset is 1.
 */
using UnityEngine;

public enum HUDTweenAction {
	Tween,
	Reset
}
