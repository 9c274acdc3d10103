/*
 * Quality levels with explicit values: None is 0, then Low to High run from 1 to 3.
 */
using UnityEngine;

public enum QualityLevel
{
	None 		= 0,
	Low 		= 1,
	Middle 		= 2,
	High 		= 3,
}
