using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the part of the Unity scene and of a player: sets the "Lingua" preference from the first
/// argument, then opens, reads out and dismisses each card named after it.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: Example IT|EN card...");
			return;
		}
		PlayerPrefs.SetString("Lingua", args[0]);
		CardHandler card = BuildScene();
		foreach (string name in args.Skip(1))
		{
			Console.WriteLine("== " + name);
			card.PresentCardsWithImage(name);
			if (!card.panel.activeSelf)
			{
				Console.WriteLine("The panel stays hidden.");
				continue;
			}
			// The opening animation plays this sound, the closing one PlayOutSound.
			card.PlayInSound();
			Print(card);
			card.DismissCard();
			card.PlayOutSound();
			MonoBehaviour.AdvanceClock(1);
			Console.WriteLine(card.panel.activeSelf ? "One second after exit the panel is still shown." : "One second after exit the panel is hidden.");
		}
	}

	/// <summary>
	/// Builds the scene: the level manager, Tempus, the audio manager and the card panel with every
	/// public field of CardHandler wired. The panel and the exit button start hidden.
	/// </summary>
	public static CardHandler BuildScene()
	{
		new GameObject("LevelManager").AddComponent<CentraleLevelManager>();
		new GameObject("Tempus").AddComponent<TempusHandler>();
		new GameObject("AudioManager").AddComponent<AudioManager>();
		CardHandler card = new GameObject("Card").AddComponent<CardHandler>();
		card.animator = card.gameObject.AddComponent<Animator>();
		card.cardImage = new GameObject("cardImage").AddComponent<SpriteRenderer>();
		foreach (FieldInfo field in typeof(CardHandler).GetFields())
		{
			if (field.FieldType == typeof(Text))
				field.SetValue(card, new GameObject(field.Name).AddComponent<Text>());
		}
		card.panel = new GameObject("panel");
		card.buttonExit = new GameObject("buttonExit");
		card.scroll = new GameObject("scroll").AddComponent<Scrollbar>();
		card.panel.SetActive(false);
		card.buttonExit.SetActive(false);
		return card;
	}

	static void Print(CardHandler card)
	{
		Console.WriteLine(card.titoloCarta.text + " (sprite " + card.cardImage.sprite.name + ")");
		Console.WriteLine(card.sinossi.text);
		Text[][] facts = { new[] { card.titolo1, card.testo1 }, new[] { card.titolo2, card.testo2 }, new[] { card.titolo3, card.testo3 } };
		foreach (Text[] fact in facts.Where(fact => fact[0].gameObject.activeSelf))
			Console.WriteLine("- " + fact[0].text + ": " + fact[1].text);
		Text[][] ratings = { new[] { card.Potenza, card.PotenzaVal }, new[] { card.Rarita, card.RaritaVal }, new[] { card.Bellezza, card.BellezzaVal }, new[] { card.Velocita, card.VelocitaVal } };
		string shown = string.Join(", ", ratings.Select(rating => (rating[0].text + " " + rating[1].text).Trim()).Where(rating => rating != ""));
		Console.WriteLine("Ratings: " + (shown == "" ? "(empty labels)" : shown));
	}
}
