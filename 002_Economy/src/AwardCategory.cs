/*
 * Three award levels, LEVEL1 to LEVEL3, implicitly numbered 0 to 2.
 */
using UnityEngine;

public enum AwardCategory {
	LEVEL1,
	LEVEL2,
	LEVEL3
}
