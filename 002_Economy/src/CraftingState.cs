/*
 * Crafting progress states Idle, Working and Done, implicitly numbered 0 to 2.
 */
using UnityEngine;

public enum CraftingState {
	Idle,
	Working,
	Done
}
