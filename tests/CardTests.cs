using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene's singletons, the player preferences and the game clock are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CardTests
{
	static CardHandler Scene(string language)
	{
		PlayerPrefs.SetString("Lingua", language);
		return Program.BuildScene();
	}

	static string[] Ratings(CardHandler card)
	{
		return new[] { card.Potenza, card.Rarita, card.Bellezza, card.Velocita, card.PotenzaVal, card.RaritaVal, card.BellezzaVal, card.VelocitaVal }.Select(text => text.text).ToArray();
	}

	[Fact]
	public void OpeningAThreeFactCardShowsItsTextsRatingsAndSprite()
	{
		CardHandler card = Scene("EN");
		card.PresentCardsWithImage("vento");

		Assert.Equal("Wind", card.titoloCarta.text);
		Assert.StartsWith("The atmosphere is a 62 miles thick layer", card.sinossi.text);
		Assert.Equal("Highways in the sky", card.titolo1.text);
		Assert.StartsWith("The Jet Stream", card.testo1.text);
		Assert.Equal("Names of winds", card.titolo2.text);
		Assert.StartsWith(" Every country", card.testo2.text);
		Assert.Equal("Energy from the wind", card.titolo3.text);
		Assert.StartsWith("Did you know", card.testo3.text);
		Assert.Equal(new[] { "Power", "Rarity", "Beauty", "Speed", "5", "1", "1", "5" }, Ratings(card));
		Assert.Equal("card_vento_vento_EN", card.cardImage.sprite.name);
		Assert.True(card.titolo3.gameObject.activeSelf && card.testo3.gameObject.activeSelf);
		Assert.True(card.panel.activeSelf && card.buttonExit.activeSelf);
		Assert.True(card.animator.GetBool("active"));
		Assert.True(CentraleLevelManager.LevelManager.isShowingCard);
		Assert.False(TempusHandler.Tempus.gameObject.activeSelf);
	}

	[Fact]
	public void GransassoBlanksTheRatingsAndATwoFactCardHidesTheThirdFactAgain()
	{
		CardHandler card = Scene("IT");
		card.PresentCardsWithImage("gransasso");
		Assert.All(Ratings(card), text => Assert.Equal(string.Empty, text));
		Assert.False(card.titolo3.gameObject.activeSelf || card.testo3.gameObject.activeSelf);

		card.PresentCardsWithImage("bufera");
		Assert.True(card.titolo3.gameObject.activeSelf && card.testo3.gameObject.activeSelf);

		card.PresentCardsWithImage("neve");
		Assert.False(card.titolo3.gameObject.activeSelf || card.testo3.gameObject.activeSelf);
		Assert.Equal(new[] { "Potenza", "Rarità", "Bellezza", "Velocità", "2", "2", "4", "1" }, Ratings(card));
	}

	[Fact]
	public void AnUnknownCardChangesNothingAndAMissingSpriteThrows()
	{
		CardHandler card = Scene("EN");
		card.PresentCardsWithImage("grandine");
		Assert.False(card.panel.activeSelf);
		Assert.False(CentraleLevelManager.LevelManager.isShowingCard);
		Assert.False(card.animator.GetBool("active"));

		string sprite = Path.Combine(AppContext.BaseDirectory, "Resources", "Cards", "EN", "card_neve_neve_EN.png");
		string aside = Path.Combine(AppContext.BaseDirectory, "Resources", "aside.png");
		File.Move(sprite, aside);
		try
		{
			Exception thrown = Assert.Throws<Exception>(() => card.PresentCardsWithImage("neve"));
			Assert.Equal("Couldn't find Sprite with name", thrown.Message);
		}
		finally
		{
			File.Move(aside, sprite);
		}
	}

	[Fact]
	public void DismissingHidesThePanelOneSecondLaterAndResetsTheScroll()
	{
		CardHandler card = Scene("EN");
		card.PresentCardsWithImage("neve");
		card.scroll.value = 0.25f;

		card.DismissCard();
		Assert.False(CentraleLevelManager.LevelManager.isShowingCard);
		Assert.False(card.animator.GetBool("active"));
		MonoBehaviour.AdvanceClock(0.5f);
		Assert.True(card.panel.activeSelf && card.buttonExit.activeSelf);
		Assert.Equal(0.25f, card.scroll.value);

		MonoBehaviour.AdvanceClock(0.5f);
		Assert.False(card.panel.activeSelf || card.buttonExit.activeSelf);
		Assert.Equal(1f, card.scroll.value);
	}

	[Fact]
	public void ACardReopenedWithinTheSecondStaysShownAtTheTopAndAnUnknownNameLetsTheClosingPanelHide()
	{
		CardHandler card = Scene("EN");
		card.PresentCardsWithImage("neve");
		card.scroll.value = 0.25f;
		card.DismissCard();
		MonoBehaviour.AdvanceClock(0.5f);

		card.PresentCardsWithImage("nuvola");
		Assert.Equal(1f, card.scroll.value);
		card.PresentCardsWithImage("grandine");
		MonoBehaviour.AdvanceClock(1);
		Assert.True(card.panel.activeSelf && card.buttonExit.activeSelf);
		Assert.True(CentraleLevelManager.LevelManager.isShowingCard);

		card.DismissCard();
		MonoBehaviour.AdvanceClock(0.5f);
		card.PresentCardsWithImage("grandine");
		MonoBehaviour.AdvanceClock(1);
		Assert.False(card.panel.activeSelf || card.buttonExit.activeSelf);
	}

	[Fact]
	public void EveryCardShowsItsOwnSpriteAndTextsInBothLanguages()
	{
		var cards = new (string name, string sprite, bool thirdFact)[]
		{
			("gransasso", "card_gransasso", false), ("arcobaleno", "card_nuvola_arcobaleno", false),
			("bufera", "card_vento_bufera", true), ("correnti", "card_termo_correnti", false),
			("folgorite", "card_fulmine_folgorite", true), ("fulmine", "card_fulmine_fulmine", true),
			("neve", "card_neve_neve", false), ("nuvola", "card_nuvola_nuvola", false),
			("penitentes", "card_neve_penitentes", false), ("pioggia", "card_pluvia_pioggia", true),
			("termo", "card_termo_temperatura", true), ("uragano", "card_pluvia_uragano", false),
			("vento", "card_vento_vento", true),
		};
		var seen = new HashSet<string>();
		foreach (string language in new[] { "IT", "EN" })
		{
			CardHandler card = Scene(language);
			foreach (var (name, sprite, thirdFact) in cards)
			{
				card.PresentCardsWithImage(name);
				Assert.Equal(sprite + "_" + language, card.cardImage.sprite.name);
				Assert.Equal(thirdFact, card.titolo3.gameObject.activeSelf);
				var texts = new List<Text> { card.titoloCarta, card.sinossi, card.titolo1, card.testo1, card.titolo2, card.testo2 };
				if (thirdFact)
					texts.AddRange(new[] { card.titolo3, card.testo3 });
				foreach (Text text in texts)
					Assert.True(seen.Add(text.text), language + " " + name + " repeats a text shown before: " + text.text);
			}
		}
	}
}
