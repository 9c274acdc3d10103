/*
 * Single callback that receives a bool isPollute value when pollution changes.
 */
using UnityEngine;

public interface IPollutableCallbacks
{
	void OnPolluteChange(bool isPollute);
}
