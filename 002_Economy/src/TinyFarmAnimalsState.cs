/// <summary>
/// Four animal states with lowercase names, implicitly numbered from idle at 0 to hit at 3.
/// </summary>
public enum TinyFarmAnimalsState
{
	idle,
	hunger,
	mood,
	hit
}
