/*
 * Two animation states, Idle and Show, with implicit values 0 and 1.
 */
using UnityEngine;

public enum AnimState {
	Idle, 
	Show,
}
