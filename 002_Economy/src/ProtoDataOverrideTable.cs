/*
 * ProtoData subtype serialized as a repeated list of override entries under tag 2.
 */
using ProtoBuf;

[ProtoContract]
[ProtoDerivedFromData(0xE5, typeof(ProtoData))]
public class ProtoDataOverrideTable : ProtoData
{
    [ProtoMember(2, IsRequired = false)]
    public ProtoDataOverride[] Entries { get; set; }
}
