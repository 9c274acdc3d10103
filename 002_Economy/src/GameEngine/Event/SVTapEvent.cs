namespace GameEngine.Event
{
	/// <summary>
	/// A tap.
	/// </summary>
	public class SVTapEvent : SVGestureEvent
	{
	}
}
