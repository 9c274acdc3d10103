namespace GameEngine.Event
{
	/// <summary>
	/// A touch gesture.
	/// </summary>
	public class SVGestureEvent
	{
	}
}
