using GameEngine.Event;
using UnityEngine;

namespace GameEngine
{
	/// <summary>
	/// A script that is told of the gestures on its object. Returns whether it took the gesture.
	/// </summary>
	public class SVTouchBehavior : MonoBehaviour
	{
		public virtual bool OnTouch(SVGestureEvent gesture)
		{
			return false;
		}
	}
}
