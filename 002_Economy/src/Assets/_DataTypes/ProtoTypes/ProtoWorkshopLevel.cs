/*
 * Protobuf data for one workshop level: a limit, time and ingredient discounts, and string-keyed
 * upgrade costs, all optional.
 */
using System.Collections.Generic;
using ProtoBuf;
using Farm;
using MagicTween;

namespace Farm
{
    [ProtoContract()]
    [ProtoDerivedFromData(226, typeof(ProtoData))]
    public class ProtoWorkshopLevel : ProtoData
    {

        [ProtoMember(2, IsRequired = false)]
        public int limit { get; set; }
        
        [ProtoMember(4, IsRequired = false)]
        public float timeDiscount { get; set; }

        [ProtoMember(5, IsRequired = false)]
        public float ingredientDiscount { get; set; }

        /// <summary>
        /// Tag 3 is declared last; tags, not order, identify fields when serialized.
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public KeyValuePair<string, int>[] upgradeCosts { get; set; }

        
    }
}
