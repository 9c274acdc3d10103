/*
 * ProtoData subtype with an int default and a fetch-from-server flag, both optional on the wire.
 */
using ProtoBuf;

[ProtoContract]
[ProtoDerivedFromData(0xD4, typeof(ProtoData))]
public class ProtoExperiment : ProtoData
{
    [ProtoMember(2, IsRequired = false)]
    public int defaultValue { get; set; }

    [ProtoMember(3, IsRequired = false)]
    public bool fetchFromServer { get; set; }
}
