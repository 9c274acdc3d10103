/*
 * Protobuf data for one storage level: level number, totalItems, storage type and optional
 * string-keyed upgrade costs.
 */
using System.Collections.Generic;
using ProtoBuf;
using Farm;
using MagicTween;

namespace Farm
{
    [ProtoContract()]
    [ProtoDerivedFromData(211, typeof(ProtoData))]
    public class ProtoStorageLevel : ProtoData
    {

        [ProtoMember(2, IsRequired = true)]
		public int level { get; set; }

        [ProtoMember(3, IsRequired = true)]
        public int totalItems { get; set; }

        [ProtoMember(5, IsRequired = true)]
        public FarmStorageType type { get; set; }

        #region members - optional
        /// <summary>
        /// Fields match by tag, not by declaration order, so tag 4 can follow tag 5.
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public KeyValuePair<string, int>[] upgradeCosts { get; set; }
        #endregion
    }
}
