/*
 * Pedestrian state contract: Enter, Process and Exit, plus a settable canStateChange flag.
 */
using UnityEngine;

public interface IPedestrianState
{
	bool canStateChange
	{
		get;
		set;
	}
	
	void		Enter(ICharacter pedestrian);
	void		Process(ICharacter pedestrian);
	void		Exit(ICharacter pedestrian);
}
