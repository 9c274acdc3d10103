using UnityEngine;

namespace GameEngine.UI.Core
{
	/// <summary>
	/// A UI text.
	/// </summary>
	public class UILabel : MonoBehaviour
	{
		public string text;
	}
}
