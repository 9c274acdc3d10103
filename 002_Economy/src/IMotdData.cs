/*
 * Holds a ProtoMotd and its MotdMainDialog as two read-write properties.
 */
using UnityEngine;

public interface IMotdData
{
	ProtoMotd MotdData
	{
		get; set;
	}
	MotdMainDialog MotdMainDialog
	{
		get; set;
	}
}
