/*
 * Extends IProtoObjectStage with read-write loot item and loot table identifiers.
 */
using UnityEngine;

public interface IProtoTapCollectStage : IProtoObjectStage
{
	string lootItem { get; set; }
	string lootTableId { get; set; }
}
