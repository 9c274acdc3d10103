/*
 * Three gift layouts: Center is 0, Top is 1 and Horzion is 2 by default.
 */
using UnityEngine;

public enum GiftLayout {
	Center,
	Top,
	Horzion
}
