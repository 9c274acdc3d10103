/*
 * Ready-notification groups, with None declared last at value 6.
 */
using UnityEngine;

public enum NotificationAggregation
{
	AdventureReady,
	CraftReady,
	EventCraftReady,
	CollectReady,
	BuildingReady,
	EdictReady,
	None
}
