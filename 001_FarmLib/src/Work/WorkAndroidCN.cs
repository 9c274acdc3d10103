/*
 * Sends work requests for friends to static methods of a Java class through Unity's Android
 * bridge, forwarding string arguments in order with the callback name last.
 */
using UnityEngine;
using FarmLib.Basic;

namespace FarmLib.Work
{
	class WorkAndroidCN : IBaseWork
	{

		/// <summary>
		/// Lazily created by mJava and reused for all three calls.
		/// </summary>
		private AndroidJavaClass _java;

		public AndroidJavaClass mJava
		{
			get
			{
				if (_java == null)
				{

					_java = new AndroidJavaClass("com.dorteza.sdk.net.work.WorkApi");

				}
				return _java;
			}
		}

		public bool EndWorkFriend(string friendId, string worker, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("endWorkFriend", friendId, worker, callbackName);
			return true;

		}

		public bool StartWorkFriend(string friendId, string shopId, string workTime, string callbackName)
		{
			if (mJava == null)
				return false;

			// workTime is passed as a string exactly as given; no conversion happens here.
			mJava.CallStatic("startWorkFriend", friendId, shopId, workTime, callbackName);
			return true;

		}

		public bool WorkInfo(string friendId, string callbackName)
		{
			if (mJava == null)
				return false;

			mJava.CallStatic("workInfo", friendId, callbackName);
			return true;

		}

	}
}
