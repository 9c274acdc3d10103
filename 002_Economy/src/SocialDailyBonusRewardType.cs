/// <summary>
/// Social daily bonus reward type.
/// </summary>
public enum SocialDailyBonusRewardType
{
	/// <summary>
	/// Kinds of reward from the social daily bonus.
	/// </summary>
	GrandPrize,
	Rare,
	Coins,
	Craft,
	MillOutput
}
