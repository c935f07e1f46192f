using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests
{
	[Fact]
	public void TheCardPlaysItsOpeningThenItsClosingSound()
	{
		CardHandler card = Program.BuildScene();
		card.PlayInSound();
		card.PlayOutSound();

		Assert.Equal(new[] { "Carta_centrale_IN", "Carta_centrale_Out" }, AudioManager.Main.sounds.Select(sound => sound.clip.name));
		Assert.All(AudioManager.Main.sounds, sound => Assert.True(sound.isPlaying && !sound.loop));
	}

	[Fact]
	public void StopOthersStopsTheEarlierSoundsATargetGetsTheSourceAndAMissingClipThrows()
	{
		Program.BuildScene();
		GameObject target = new GameObject("target");
		AudioManager.Main.PlayNewSound("Sounds/Carta_centrale_IN", true, false, null);
		AudioManager.Main.PlayNewSound("Sounds/Carta_centrale_Out", false, true, target);

		AudioSource first = AudioManager.Main.sounds[0], second = AudioManager.Main.sounds[1];
		Assert.True(first.loop && !first.isPlaying);
		Assert.Same(AudioManager.Main.gameObject, first.gameObject);
		Assert.True(second.isPlaying);
		Assert.Same(target, second.gameObject);
		Assert.Throws<Exception>(() => AudioManager.Main.PlayNewSound("Sounds/Carta_centrale_Missing", false, false, null));
	}
}
