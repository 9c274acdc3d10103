/*
 * Two pointer kinds, Arrow and Finger, with implicit values 0 and 1.
 */
using UnityEngine;

public enum ArrowType
{
	Arrow,
	Finger
}
