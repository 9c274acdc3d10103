/*
 * Protobuf contract for one mastery level, its points threshold, desired minutes and loot table
 * id, not derived from ProtoData.
 */
using ProtoBuf;

[ProtoBuf.ProtoContract]
public class ProtoMasteryLevel
{
	[ProtoMember(3, IsRequired = false)]
	public int desiredMins { get; set; }

	[ProtoMember(4, IsRequired = false)]
	public string lootTableId { get; set; }

	[ProtoMember(1, IsRequired = false)]
	public int masteryLevel { get; set; }

	[ProtoMember(2, IsRequired = false)]
	public int masteryPointsRequirement { get; set; }
}
