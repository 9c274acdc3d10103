/*
 * Minimal character contract that exposes only a read-write integer gender property.
 */
using UnityEngine;


public interface ICharacter
{
	int gender
	{
		get; set;
	}
}
