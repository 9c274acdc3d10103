using UnityEngine;

/// <summary>
/// EXPIRED means the heroes have left; BUSY means no vacancy.
/// </summary>
public enum InnState {
	VACANT,	// no heroes in it
	AVAILABLE,	//  heroes in it
	BUSY,	// no vacancy
	EXPIRED	// heroes dirvin them all
}
