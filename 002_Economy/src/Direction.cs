/*
 * Four directions, Upper, Lower, Left and Right, implicitly numbered 0 to 3.
 */
using UnityEngine;

public enum Direction {
	Upper,
	Lower,
	Left,
	Right
}
