/// <summary>
/// IMPORTANT : the conversion from/to int must always from AUTO to EXPLICIT
/// </summary>
public enum eEndPointsMode : int
{
	/// <summary>
	/// Integer codes are fixed at 0 to 2 and must stay in this order.
	/// </summary>
	AUTO = 0,
	AUTOCLOSED = 1,
	EXPLICIT = 2
}
