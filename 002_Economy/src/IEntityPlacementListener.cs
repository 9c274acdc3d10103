/*
 * Listener notified through OnSelect and OnDeselect, neither of which takes arguments.
 */
using UnityEngine;

public interface IEntityPlacementListener
{
	void OnDeselect();
	void OnSelect();
}
