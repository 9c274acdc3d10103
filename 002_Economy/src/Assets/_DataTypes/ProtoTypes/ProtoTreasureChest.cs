/*
 * Protobuf data for a treasure chest, naming its prefab and a loot table id; both fields are
 * optional.
 */
using ProtoBuf;

namespace Farm
{
    [ProtoContract()]
    [ProtoDerivedFromData(219, typeof(ProtoData))]
    public class ProtoTreasureChest : ProtoData, IProtoPrefab
    {

        [ProtoMember(2, IsRequired = false)]
        public string prefab { get; set; }

        [ProtoMember(3, IsRequired = false)]
        public string lootTableId { get; set; }
    }
}
