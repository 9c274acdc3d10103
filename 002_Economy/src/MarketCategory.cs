/*
 * Market categories with explicit values 0 to 7, where None is 0.
 */
using UnityEngine;

public enum MarketCategory
{
	None 		= 0,
	Crop 		= 1,
	Animal 		= 2,
	WorkStation = 3,
	Decoration 	= 4,
	PrizedAnimal=  5,
	FarmHand	= 6,
	Pets		= 7,
}
