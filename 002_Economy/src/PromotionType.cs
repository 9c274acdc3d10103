/*
 * Two promotion presentations: ICON is 0 and BANNER is 1.
 */
using UnityEngine;

public enum PromotionType {
	ICON,
	BANNER
}
