/*
 * Three news kinds, GONGGAO, TONGZHI and TISHI, implicitly numbered 0 to 2.
 */
using UnityEngine;

public enum NewsType {
	GONGGAO,
	TONGZHI,
	TISHI
}
