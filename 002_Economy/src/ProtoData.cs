using ProtoBuf;

/// <summary>
/// Base of the game's data records. Each sub-type names its tag in [ProtoDerivedFromData], and
/// ProtoDerivedFromDataAttribute.AddSubTypes registers it under that tag.
/// </summary>
[ProtoContract]
public class ProtoData
{
}
