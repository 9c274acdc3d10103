/*
 * Protobuf-serialized ProtoData subtype carrying an int requirement, a custom title and three loot
 * table ids.
 */
using ProtoBuf;

[ProtoContract]
[ProtoDerivedFromData(0xE9, typeof(ProtoData))]
public class ProtoCustomMidLevelDialog : ProtoData
{
    /// <summary>
    /// With IsRequired false, protobuf-net skips writing a zero value, and a missing field reads
    /// back as zero.
    /// </summary>
    [ProtoMember(2, IsRequired = false)]
    public int xpRequirement { get; set; }

    [ProtoMember(3, IsRequired = false)]
    public string lootTableId { get; set; }

    [ProtoMember(4, IsRequired = false)]
    public string customTitle { get; set; }

    [ProtoMember(5, IsRequired = false)]
    public string lootTableId2 { get; set; }

    [ProtoMember(6, IsRequired = false)]
    public string lootTableId3 { get; set; }
}
