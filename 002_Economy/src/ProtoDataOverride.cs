/*
 * Protobuf contract for one override entry; fields are matched on the wire by tag number, not
 * declaration order.
 */
using ProtoBuf;

[ProtoContract]
public class ProtoDataOverride
{
    [ProtoMember(1, IsRequired = false)]
    public string experimentName { get; set; }

    [ProtoMember(3, IsRequired = false)]
    public string protoObjectId { get; set; }

    [ProtoMember(2, IsRequired = false)]
    public string overrideValues { get; set; }

    [ProtoMember(4, IsRequired = false)]
    public string overrideFieldIndex { get; set; }
}
