// Stand-in for the Unity engine: Resources, Sprite and AudioClip. Resources.Load finds the file
// Resources/<path>.<any extension> beside the program and names the asset after it.
using System;
using System.IO;

namespace UnityEngine
{
	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public static class Resources
	{
		/// <summary>
		/// Returns the asset at the path, or null when no file is there.
		/// </summary>
		public static T Load<T>(string path) where T : Object, new()
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder = Path.GetDirectoryName(file);
			string[] found = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(file) + ".*") : new string[0];
			return found.Length == 0 ? null : new T { name = Path.GetFileNameWithoutExtension(found[0]) };
		}
	}
}
