/*
 * Orders raycast hits by ascending distance, so sorting puts the nearest first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
class RaySorter : Comparer<RaycastHit>
{
	public override int Compare(RaycastHit x, RaycastHit y)
	{
		return x.distance.CompareTo(y.distance);
	}
}
