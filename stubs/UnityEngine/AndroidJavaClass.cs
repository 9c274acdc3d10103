// Stand-in for the device SDK behind UnityEngine.AndroidJavaClass. CallStatic hands the call to the
// game-server stand-in and sends its reply to the object named by the last argument, as the SDK
// does on a device. The other arguments go as parameters "0", "1", ... in their order.
using System.Collections.Generic;
using Stubs;

namespace UnityEngine
{
	public class AndroidJavaClass
	{
		readonly string className;

		public AndroidJavaClass(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			var parameters = new Dictionary<string, string>();
			for (int i = 0; i < args.Length - 1; i++)
				parameters[i.ToString()] = args[i] as string;
			var reply = GameServer.Answer(className + "." + methodName, parameters);
			var receiver = GameObject.Find(args[args.Length - 1] as string);
			if (receiver != null) receiver.SendMessage("OnResult", reply);
		}
	}
}
