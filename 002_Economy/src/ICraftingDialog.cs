/*
 * Crafting dialog hooks: an ingredient check, a forced buyout display, press handlers and arrow
 * placement.
 */
using UnityEngine;

public interface ICraftingDialog
{
	bool CheckAllIngredients();
	void ForceShowBuyout();
	void OnIngredientPress(bool pressed);
	void PlaceArrow(float y);
	void OnKindPress(bool pressed, string id);
}
