using GameEngine.UI.Core;
using UnityEngine;

/// <summary>
/// A tooltip whose label shows a text, standing at its target.
/// </summary>
public class SVTooltip : MonoBehaviour
{
	public UILabel Label;

	public static SVTooltip AddTooltip(GameObject target, GameObject prefab, string text)
	{
		SVTooltip tooltip = SVUIManager.Instance.CreateUIElement<SVTooltip>(prefab);
		tooltip.Label.text = text;
		tooltip.transform.position = target.transform.position;
		return tooltip;
	}
}
