using UnityEngine;

namespace GameEngine.UI.Core
{
	/// <summary>
	/// A UI image.
	/// </summary>
	public class UISprite : MonoBehaviour
	{
	}
}
