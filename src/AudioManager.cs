using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the game's sounds, reached through Main. Every source it plays stays in sounds.
/// </summary>
public class AudioManager : MonoBehaviour {
	public static AudioManager Main;

	public List<AudioSource> sounds = new List<AudioSource>();

	void Awake()
	{
		Main = this;
	}

	/// <summary>
	/// Plays the clip at the Resources path on a new AudioSource of target, or of this object when
	/// target is null. With stopOthers, the sounds played before are stopped first.
	/// </summary>
	public void PlayNewSound(string path, bool loop, bool stopOthers, GameObject target)
	{
		AudioClip clip = Resources.Load<AudioClip>(path);
		if (clip == null) throw new Exception("Couldn't find AudioClip with name");
		if (stopOthers)
		{
			foreach (AudioSource sound in sounds)
				sound.Stop();
		}
		AudioSource source = (target ?? gameObject).AddComponent<AudioSource>();
		source.clip = clip;
		source.loop = loop;
		source.Play();
		sounds.Add(source);
	}
}
