/*
 * Protobuf contract holding optional action, image and object-type strings.
 */
using ProtoBuf;

[ProtoBuf.ProtoContract]
[ProtoDerivedFromData(223, typeof(ProtoData))]
public class ProtoFacebookObject : ProtoData
{
	[ProtoMember(2, IsRequired = false)]
	public string action { get; set; }

	/// <summary>
	/// Wire field 4: fields are matched by tag number, not declaration order.
	/// </summary>
	[ProtoMember(4, IsRequired = false)]
	public string image { get; set; }

	[ProtoMember(3, IsRequired = false)]
	public string objtype { get; set; }
}
