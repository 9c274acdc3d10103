/*
 * None plus four letter-named limits, implicitly numbered 0 to 4.
 */
using UnityEngine;

public enum LimitType {
	None, A, B, C, D
}
