/// <summary>
/// Social daily bonus status.
/// </summary>
public enum SocialDailyBonusStatus
{
	/// <summary>
	/// Status moves roughly from Locked to Done.
	/// </summary>
	Locked, 
	Available,
	Startable, 
	Started, 
	InProgress, 
	Paused, 
	Done
}
