/// <summary>
/// Two market modes: Normal is 0 and therefore the default, and Burst is 1.
/// </summary>
public enum MarketMode
{
	Normal,
	Burst
}
