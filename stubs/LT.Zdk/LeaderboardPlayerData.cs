// Stand-in for the outside SDK's leaderboard entry that IEventLeaderboard names. Nothing reads a
// member of it.
namespace LT.Zdk.LeaderboardsV2Model
{
	public class LeaderboardPlayerData
	{
	}
}
