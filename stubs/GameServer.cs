// Stand-in for the game's server (not rebuilt), behind both the editor's TestHelper and the device
// SDK's AndroidJavaClass. It answers each request with {"status":1,"msg":"ok","cmd":…,"params":{…}}
// built from that request, so a caller sees its own request come back. A test may swap Answer.
using System;
using System.Collections.Generic;
using UCommonModule;

namespace Stubs
{
	public static class GameServer
	{
		public static Func<string, Dictionary<string, string>, string> Answer = Echo;

		public static string Echo(string command, Dictionary<string, string> parameters)
		{
			return Json.Serialize(new Dictionary<string, object> { { "status", 1 }, { "msg", "ok" }, { "cmd", command }, { "params", parameters } });
		}
	}
}
