/*
 * Creates one GameObject per request that survives scene loads and holds a callback; OnResult
 * passes its string to the callback if one is set, then destroys that object.
 */
using UnityEngine;
using System;

namespace FarmLib
{
	class FarmResultListener : MonoBehaviour
	{

		Action<string> callback;

		void Awake ()
		{
			DontDestroyOnLoad (gameObject);
		}

		void OnResult (string s)
		{
			if (callback != null)
				callback (s);
			Destroy (gameObject);
		}

		public static FarmResultListener newEvent (string tag, Action<string> cb)
		{
			GameObject g = new GameObject (tag + "__" + DateTime.Now.Ticks.ToString ());
			FarmResultListener s = g.AddComponent<FarmResultListener> ();
			s.callback = cb;
			return s;
		}
	}
}
