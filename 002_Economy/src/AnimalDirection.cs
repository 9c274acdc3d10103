/*
 * Idle plus four diagonal directions, explicitly numbered 0 through 4.
 */
using UnityEngine;

public enum AnimalDirection
{
	Idle = 0,
	LeftUp = 1,
	LeftDown = 2,
	RightUp = 3,
	RightDown = 4
}
