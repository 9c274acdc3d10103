using System.Collections.Generic;
using UnityEngine;

namespace GameEngine.Entity
{
	/// <summary>
	/// A treasure chest holding currencies: currencyAmounts[i] of currencyIds[i].
	/// </summary>
	public class TreasureChestController : MonoBehaviour
	{
		public List<string> currencyIds;
		public List<int> currencyAmounts;

		/// <summary>
		/// The chest stands at location plus offset.
		/// </summary>
		public void PopFromLocation(Vector3 location, Vector3 offset)
		{
			transform.position = location + offset;
		}
	}
}
