/*
 * Buyer state contract: Enter, Process and Exit each take the buyer, and StateChange returns a
 * bool and takes a float that defaults to 0.
 */
using UnityEngine;

public interface IBuyerState
{
	bool canStateChange
	{
		get;
		set;
	}
	
	BuyState state
	{
		get;
	}
	
	bool StateChange(ICharacter buyer, float stateLast = 0);
	void Enter(ICharacter buyer);
	void Process(ICharacter buyer);
	void Exit(ICharacter buyer);
}
