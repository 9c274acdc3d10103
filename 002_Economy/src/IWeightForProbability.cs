/*
 * A single getWeight method that returns the implementer's float weight.
 */
using UnityEngine;

public interface IWeightForProbability
{
	float getWeight();
}
