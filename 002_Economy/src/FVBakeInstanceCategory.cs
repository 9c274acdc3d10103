using UnityEngine;

/// <summary>
/// kCount is a sentinel equal to the number of real categories, useful for sizing arrays; new
/// categories go above it.
/// </summary>
public enum FVBakeInstanceCategory {
	OpaqueYRot, // Things that occlude other objects, and rotate only around Y
	Transparent, // Things that may in part be transparent, and perhaps non-Y rotating tilting motions, but don't overlap other items
	OpaqueNoYRot, // "Non-YRot" -- things that occlude other objects, and don't rotate around Y.
	Water, // This is a special case to support water over non-water tiles
	kCount
}
