/// <summary>
/// Tiny farm progress type.
/// </summary>
public enum TinyFarmProgressType
{
	/// <summary>
	/// Which progress bar is meant: feed, mood or sale.
	/// </summary>
	FEED,
	MOOD,
	SALE
}
