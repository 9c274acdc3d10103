/*
 * Three overflow modes: Abort is 0, Discard is 1 and Ignore is 2.
 */
using UnityEngine;

public enum VaultOverflowMode
{
	Abort,
	Discard,
	Ignore
}
