/*
 * Parameterless start and stop hooks for a wind effect.
 */
using UnityEngine;

public interface IWindEffect
{
	void StartWindEffect();
	void StopWindEffect();
}
