/*
 * Protobuf-serialized purchase offer, a ProtoData subtype, carrying item code, icon, display
 * flags, discount, value and per-currency amounts, all optional on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

[ProtoBuf.ProtoContract]
[ProtoDerivedFromData(214, typeof(ProtoData))]
public class ProtoInAppPurchase : ProtoData
{
	/// <summary>
	/// Encoded as a repeated list of key/value entries, so the same currency key may appear more
	/// than once.
	/// </summary>
	[ProtoMember(11, IsRequired = false)]
	public KeyValuePair<string, int>[] currencyAmounts { get; set; }

	[ProtoMember(9, IsRequired = false)]
	public string icon { get; set; }

	[ProtoMember(2, IsRequired = false)]
	public string itemCode { get; set; }

	/// <summary>
	/// A plain integer with no range check here.
	/// </summary>
	[ProtoMember(12, IsRequired = false)]
	public int percentOff { get; set; }

	[ProtoMember(23, IsRequired = false)]
	public string repeatBuyerReplacement { get; set; }

	[ProtoMember(10, IsRequired = false)]
	public bool showToUser { get; set; }

	[ProtoMember(22, IsRequired = false)]
	public bool trackAsStarterPack { get; set; }

	[ProtoMember(21, IsRequired = false)]
	public int value { get; set; }
}
