/*
 * Caches localized text looked up from Package and Key, refreshing it at Start or through
 * UpdateLocale, so that OnClick can pass it to SVTooltip with the prefab.
 */
using UnityEngine;
using UnityEngine.UI;
using Svelto.ECS;
using LT.Zdk.ZLocalization;

public class TooltipShower : MonoBehaviour
{
	public string Key;
    public GameObject TooltipPrefab;

	public string Package    = "Dialogs";
	string _localizedText  = string.Empty;

	void OnClick()
	{
		SVTooltip.AddTooltip(gameObject, TooltipPrefab, _localizedText);
	}

	void Start()
	{
		UpdateLocale(Package, Key);
	}

	public void UpdateLocale(string package, string key)
	{
		Package = package;
		Key = key;

		_localizedText = ZLoc.T(Package, Key, null);
	}
}
