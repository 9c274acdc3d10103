/*
 * Protobuf message carrying one optional IAP package name.
 */
using ProtoBuf;

[ProtoContract ()]
public class ProtoTargetedIAPInfo
{
	[ProtoMember(1, IsRequired = false)]
	public string IAPPackageName;
}
