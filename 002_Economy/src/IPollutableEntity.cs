/*
 * Entity whose polluted flag is set through a single SetPolluted(bool) call.
 */
using UnityEngine;

public interface IPollutableEntity
{
	void SetPolluted(bool polluted);
}
