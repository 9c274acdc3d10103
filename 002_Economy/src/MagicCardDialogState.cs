/*
 * Four dialog phases, Show, Start, Play and End, numbered 0 to 3.
 */
using UnityEngine;

public enum MagicCardDialogState
{
	ShowState,
	StartState,
	PlayState,
	EndState
}
