/*
 * Two offline kinds: HOME is 0 and QUIT is 1.
 */
using UnityEngine;

public enum OfflineType {
	HOME,
	QUIT
}
