/*
 * Defines string names for tint and highlight begin and end events; CreateEvent copies one string
 * into both Name and Value and stores tintOrHighlight, which defaults to zero.
 */
using Svelto.ECS;

public class TouchEvent : EntityEvent
{
	public const string TINT_BEGIN_EVENT = "TouchEvent_TintBegin";
	public const string TINT_END_EVENT = "TouchEvent_TintEnd";

	public const string HIGHLIGHT_BEGIN_EVENT = "TouchEvent_HighlightBegin";
	public const string HIGHLIGHT_END_EVENT = "TouchEvent_HighlightEnd";

	public int tintOrHighlight = 0;

	public static TouchEvent CreateEvent(string value, int tintOrHighlight = 0)
	{
		return new TouchEvent() { Name = value, Value = value, tintOrHighlight = tintOrHighlight };
	}
}
