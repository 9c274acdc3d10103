// Replacement of the outside SDK's localisation: ZLoc.T gives the text of key in
// Localization/<package>.json (an object of key to text) under the working directory, formatted
// with args when there are any, or the key itself where there is no such text.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace LT.Zdk.ZLocalization
{
	public static class ZLoc
	{
		public static string T(string package, string key, object[] args)
		{
			var path = Path.Combine("Localization", package + ".json");
			string text;
			if (!File.Exists(path) || !JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)).TryGetValue(key, out text))
				return key;
			return args == null ? text : string.Format(text, args);
		}
	}
}
