/// <summary>
/// An event sent to an entity: its name and its value.
/// </summary>
public class EntityEvent
{
	public string Name { get; set; }
	public string Value { get; set; }
}
