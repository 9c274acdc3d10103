using UnityEngine;

//重建类型 目前为重建大场景 和重建珍稀动物街区
public enum RuinType
{
	/// <summary>
	/// Explicit codes 0 and 1.
	/// </summary>
	FarmScene = 0,
	PrizedAnimal = 1,
}
