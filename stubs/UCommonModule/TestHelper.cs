// Replacement of the maker's common module: the editor's route to the game server. Hands the
// command and its parameters to the game-server stand-in and passes its reply to the callback.
using System;
using System.Collections.Generic;
using Stubs;

namespace UCommonModule
{
	public static class TestHelper
	{
		public static void invoke(string command, string plat, Dictionary<string, string> parameters, Action<string> callback)
		{
			callback(GameServer.Answer(command, parameters));
		}
	}
}
