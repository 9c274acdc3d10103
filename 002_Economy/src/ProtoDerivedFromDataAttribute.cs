using System;
using ProtoBuf.Meta;

/// <summary>
/// Marks a class as a sub-type of baseType, stored under tag.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ProtoDerivedFromDataAttribute : Attribute
{
	public int Tag { get; private set; }
	public Type BaseType { get; private set; }

	public ProtoDerivedFromDataAttribute(int tag, Type baseType)
	{
		Tag = tag;
		BaseType = baseType;
	}

	/// <summary>
	/// Registers every class marked with this attribute as a sub-type of its base in model. The
	/// data loader calls it once, before it reads data.
	/// </summary>
	public static void AddSubTypes(RuntimeTypeModel model)
	{
		foreach (var type in typeof(ProtoDerivedFromDataAttribute).Assembly.GetTypes())
		{
			foreach (ProtoDerivedFromDataAttribute derived in type.GetCustomAttributes(typeof(ProtoDerivedFromDataAttribute), false))
			{
				model[derived.BaseType].AddSubType(derived.Tag, type);
			}
		}
	}
}
