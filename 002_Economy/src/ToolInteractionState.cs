using UnityEngine;

public enum ToolInteractionState
{
	/// <summary>
	/// unknown is zero, so a fresh value reads as undetermined.
	/// </summary>
	unknown,	// Not determined, or just initialized - cannot tell
	inactive,	// This indicates that it *should* be possible, but there is a reason, such as low level
	idle,		// This indicates that it is ready for toolping
	active		// This indicates that the toolping has begun
}
