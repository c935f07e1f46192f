// Stand-in for the Unity engine: Animator, SpriteRenderer and AudioSource remember what is set on
// them. AudioSource stands for the audio device too: Play prints the name of its clip.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animator : Component
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite { get; set; }
	}

	public class AudioSource : Component
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("[audio] " + clip.name + (loop ? " (looping)" : ""));
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
