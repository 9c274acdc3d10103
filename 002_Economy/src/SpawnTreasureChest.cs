/*
 * Each tap clones the chest prefab at this object's position and pops it out carrying this
 * spawner's currency lists; other gestures do nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using GameEngine;
using GameEngine.Event;
using GameEngine.Entity;

public class SpawnTreasureChest : SVTouchBehavior {

	public TreasureChestController chestPrefab;
	public List<string> currencyIds;
	public List<int> currencyAmounts;
	
	public override bool OnTouch(SVGestureEvent gesture)
	{
		if (gesture is SVTapEvent && chestPrefab != null)
		{
			var src = Instantiate(chestPrefab.gameObject) as GameObject;
			var chest = src.GetComponent<TreasureChestController>();
			// Assigned by reference, so every spawned chest shares these same list objects.
			chest.currencyIds = currencyIds;
			chest.currencyAmounts = currencyAmounts; 
			chest.PopFromLocation(transform.position, Vector3.zero);
		}
		return false;
	}
}
