using UnityEngine;

/// <summary>
/// Farm storage type.
/// </summary>
public enum FarmStorageType
{
	/// <summary>
	/// All selects both storages together, not a third building.
	/// </summary>
	Barn,
	Silo,
	All
}
