/*
 * Adds lenient getters to string-keyed object dictionaries, such as parsed JSON objects. The
 * scalar getters return their default for a null dictionary, a missing key, a null value or text
 * they cannot convert. This lets callers read optional fields without checking keys first.
 */
using System.Collections.Generic;
namespace FarmLib.Basic
{
	public static class JsonExtension
	{
		//获取属性 Start
		public static object optObject(this Dictionary<string,object> dict,string key)
		{
			if(dict==null) return null;
			if(!dict.ContainsKey(key)) return null;
			return dict[key];
		}
		public static int optInt(this Dictionary<string,object> dict, string key, int def = 0)
		{
			if(dict == null) return def;
			if(!dict.ContainsKey(key)) return def;
			var o = dict[key];
			if(o == null) return def;
			// Numbers are read through their text form. A boxed long 42 gives 42, while 2.5, or a
			// value beyond the int range, fails TryParse and yields def.
			var v = o.ToString();
			if(string.IsNullOrEmpty(v)) return def;
			int value = 0;
			if(int.TryParse(v,out value)) return value;
			return def;
		}
		/// <summary>
		/// A number 1 or the text "True" matches neither branch and returns def.
		/// </summary>
		public static bool optBool(this Dictionary<string,object> dict,string key, bool def)
		{
			if(dict == null) return def;
			if(!dict.ContainsKey(key)) return def;
			var o = dict[key];
			if(o == null) return def;
			// A JSON bool arrives as a boxed bool and is read as it is.
			if(o is bool) return (bool)o;
			var v = o.ToString();
			if(string.IsNullOrEmpty(v)) return def;
			// Of text, only the exact lower-case words match.
			if(v.Equals("false")){
				return false;
			}
			if(v.Equals("true")){
				return true;
			}
			return def;
		}
		public static long optLong(this Dictionary<string,object> dict, string key, long def)
		{
			if(dict == null) return def;
			if(!dict.ContainsKey(key)) return def;
			var o = dict[key];
			if(o == null) return def;
			// This follows the same text-parsing path as optInt, over the wider long range.
			var v = o.ToString();
			if(string.IsNullOrEmpty(v)) return def;
			long value = 0;
			if(long.TryParse(v,out value)) return value;
			return def;
		}
		public static float optFloat(this Dictionary<string,object> dict,string key, float def)
		{
			if(dict == null) return def;
			if(!dict.ContainsKey(key)) return def;
			var o = dict[key];
			if(o == null) return def;
			var v = o.ToString();
			if(string.IsNullOrEmpty(v)) return def;
			// float.TryParse here follows the current culture's number format, including its
			// decimal separator.
			float value = 0;
			if(float.TryParse(v,out value)) return value;
			return def;
		}
		public static string optString(this Dictionary<string,object> dict,string key, string def = "")
		{
			if(dict == null) return def;
			if(!dict.ContainsKey(key)) return def;
			var o = dict[key];
			if(o == null) return def;
			// Strings come back as stored, and any other value, such as a nested dictionary or
			// list, is re-encoded as JSON text.
			if(o is string) return o.ToString();
			return UCommonModule.Json.Serialize(o);
		}
		public static Dictionary<string,object> optJson(this Dictionary<string,object> dict,string key)
		{
			if(dict == null) return null;
			if(!dict.ContainsKey(key)) return null;
			// The as cast yields null when the key exists but holds another type.
			return dict[key] as Dictionary<string,object>;
		}
		public static List<object> optArray(this Dictionary<string,object> dict,string key)
		{
			if(dict == null) return null;
			if(!dict.ContainsKey(key)) return null;
			return dict[key] as List<object>;
		}
		public static int[] optIntArray(this Dictionary<string,object> dict, string key)
		{
			if(dict == null) return null;
			var array = optArray(dict,key);
			if(array==null) return null;
			var result = new int[array.Count];
			for(int i = 0;i < array.Count;i++){
				// Unlike the scalar getters, this throws instead of returning a default: int.Parse
				// fails on non-integer text, and a null element fails on ToString.
				result[i] = int.Parse(array[i].ToString());
			}
			return result;
		}
		public static string[] optStringArray(this Dictionary<string,object> dict, string key)
		{
			if(dict == null) return null;
			var array = optArray(dict,key);
			if(array==null) return null;
			var result = new string[array.Count];
			for(int i = 0;i < array.Count;i++){
				result[i] = array[i].ToString();
			}
			return result;
		}
		//获取属性 End
	}
}
