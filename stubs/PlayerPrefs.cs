// Stand-in for the Unity engine: PlayerPrefs, kept in memory for the run, and Debug, which prints
// to the console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
