/*
 * OnInteract receives a tool name string and returns a bool.
 */
using UnityEngine;

public interface IToolInteractDelegate
{
	bool	OnInteract( string tool );
}
