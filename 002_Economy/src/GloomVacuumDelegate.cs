/*
 * Single-method interface that implementers use to clear an obstacle when called.
 */
using UnityEngine;

public interface GloomVacuumDelegate
{
	void ClearObstacle();
}
