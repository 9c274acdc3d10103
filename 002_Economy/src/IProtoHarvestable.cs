/*
 * Read-write harvest configuration covering growth timing, finish cost, capacity, the collect
 * sound and the loot it yields.
 */
using UnityEngine;

public interface IProtoHarvestable
{
	string collectSound { get; set; }
	int fastFinishCost { get; set; }
	int growthTimeSeconds { get; set; }
	int harvestGrowthRate { get; set; }
	int itemCap { get; set; }
	string lootItem { get; set; }
	string lootTableId { get; set; }
}
