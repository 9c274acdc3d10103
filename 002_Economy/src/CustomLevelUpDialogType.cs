/*
 * Three kinds of level-up dialog content, with implicit values 0, 1 and 2.
 */
using UnityEngine;

public enum CustomLevelUpDialogType {
	UnlockedItems,
	UnlockedFeatures,
	CustomShowIcons
}
