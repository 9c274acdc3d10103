using UnityEngine;

/// <summary>
/// The game's UI manager: the full screen's size, and UI elements made from prefabs.
/// </summary>
public class SVUIManager
{
	static SVUIManager _instance;
	public static SVUIManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new SVUIManager();
			}
			return _instance;
		}
	}

	public Vector3 FullScreenDimensions
	{
		get { return new Vector3(Screen.width, Screen.height, 0); }
	}

	/// <summary>
	/// A new instance of prefab, as its T component.
	/// </summary>
	public T CreateUIElement<T>(GameObject prefab) where T : Component
	{
		var element = Object.Instantiate(prefab) as GameObject;
		return element.GetComponent<T>();
	}
}
