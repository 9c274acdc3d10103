/*
 * Event leaderboard operations that answer through callbacks; each callback's first or only
 * argument is a bool, followed by a score list, player data or a long count.
 */
using System;
using System.Collections.Generic;
using LT.Zdk.LeaderboardsV2Model;

public interface IEventLeaderboard
{
  void GetScoreboard( Action< Boolean, List< LeaderboardPlayerData > > callback );
  void GetScoresFromFriends( Action< Boolean, List< LeaderboardPlayerData > > callback );
  void GetPlayerData( Action< bool, LeaderboardPlayerData > callback );
  void GetCardinality( Action< bool, long > callback );
  void SetScore( long newScore, Action< bool > callback );
}
