/*
 * Drives the menu scene with typed commands and checks which screens and buttons are active and
 * what gameDb stores. Prefs start empty for each test, so coins and owned items are seeded through
 * gameDb before the scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 1 to 6: the menu scene.</summary>
public class MenuTests : Play
{
	[Fact]
	public void NewPlayerSeesLogoForThreeSecondsThenMenu()
	{
		// Empty prefs already read back sound on and screen logo; the logo still shows after 149
		// frames and is gone after 151.
		Do("load menuScene", "frames 1");
		Assert.True(Get("LogoScreen").activeSelf);
		Assert.False(Get("MenuScreen").activeSelf);
		Assert.Equal("true", gameDb.getSound());
		Assert.Equal("logo", gameDb.getScreen());
		Do("frames 148");
		Assert.True(Get("LogoScreen").activeSelf);
		Do("frames 2");
		Assert.False(Get("LogoScreen").activeSelf);
		Assert.True(Get("MenuScreen").activeSelf);
		Assert.False(Get("Spinner").activeSelf);
	}

	[Fact]
	public void ComingBackFromARaceSkipsTheLogoOnce()
	{
		// The seeded menu value skips the logo on this load only; the next load shows it again.
		gameDb.setScreen("menu");
		Do("load menuScene", "frames 1");
		Assert.True(Get("MenuScreen").activeSelf);
		Assert.False(Get("LogoScreen").activeSelf);
		Do("load menuScene", "frames 1");
		Assert.True(Get("LogoScreen").activeSelf);
	}

	[Fact]
	public void BrowsingWrapsAndStoresOnlyOwnedRiders()
	{
		gameDb.setCar2("true");
		// Left from rider 0 wraps to the unowned Rider4, so 0 stays stored; three rights go 4, 0,
		// 1, 2, and Rider2, marked owned above, is stored.
		Do("load menuScene", "frames 1", "click MenuControl leftBut", "frames 1");
		Assert.True(Get("Rider4").activeSelf);
		Assert.False(Get("Rider0").activeSelf);
		Assert.Equal(0, gameDb.getCurCar());
		Do("click MenuControl rightBut", "click MenuControl rightBut", "click MenuControl rightBut", "frames 1");
		Assert.True(Get("Rider2").activeSelf);
		Assert.Equal(2, gameDb.getCurCar());
	}

	[Fact]
	public void BuyingARiderTakesItsPriceAndUnlocksIt()
	{
		gameDb.setTotalCoin(5000);
		Do("load menuScene", "frames 1");
		Assert.True(Get<Button>("BuyRider3").interactable);
		Assert.False(Get<Button>("BuyRider4").interactable);
		// 5000 minus the price leaves 1500, so index 1 costs 3500, and the purchase is recorded in
		// car2.
		Do("click MenuControl curCar 1", "frames 1");
		Assert.Equal(1500, gameDb.getTotalCoin());
		Assert.Equal("true", gameDb.getCar2());
		Assert.False(Get("BuyRider2").activeSelf);
		Assert.False(Get("LockRider2").activeSelf);
		Assert.False(Get<Button>("BuyRider1").interactable);
	}

	[Fact]
	public void EngineAndTireLevelsAreStoredOneBasedAndChargedOnce()
	{
		gameDb.setTotalCoin(20000);
		// Indexes 1 and 2 store levels 2 and 3 for 17000 in total; clicking the owned engine again
		// costs nothing.
		Do("load menuScene", "frames 1", "click MenuControl curEngine 1", "click MenuControl curTire 2");
		Assert.Equal(2, gameDb.getEngine());
		Assert.Equal(3, gameDb.getTire());
		Assert.Equal(3000, gameDb.getTotalCoin());
		Assert.False(Get("BuyEngine2").activeSelf);
		Do("click MenuControl curEngine 1");
		Assert.Equal(3000, gameDb.getTotalCoin());
	}

	[Fact]
	public void BoughtThemesStayUnlockedAfterARestart()
	{
		gameDb.setTotalCoin(12000);
		// Theme index 1 costs 10000; after a reload it stays bought while Theme1 is still for
		// sale.
		Do("load menuScene", "frames 1", "click MenuControl curTheme 1");
		Assert.Equal(2000, gameDb.getTotalCoin());
		Assert.False(Get("LockTheme2").activeSelf);
		Do("load menuScene", "frames 1");
		Assert.False(Get("BuyTheme2").activeSelf);
		Assert.True(Get("BuyTheme1").activeSelf);
		Assert.True(Get<Button>("Theme2").interactable);
	}

	[Fact]
	public void ClickingAThemeEntersThePreloadedRace()
	{
		Do("load menuScene", "frames 200");
		Assert.Equal("menuScene", Engine.Scene);
		// Loading text and spinner appear within the click, the scene switches one frame later,
		// and the terrain a frame after that.
		Do("click MenuControl clickTheme 2");
		Assert.True(Get("LoadText").activeSelf);
		Assert.True(Get("Spinner").activeSelf);
		Do("frames 1");
		Assert.Equal("gameScene", Engine.Scene);
		Assert.Equal(2, gameDb.getTheme());
		Do("frames 1");
		Assert.True(Get("Terrain2").activeSelf);
		Assert.False(Get("Terrain0").activeSelf);
	}

	[Fact]
	public void SoundToggleIsStoredAndClicksPlayTheirClips()
	{
		Do("load menuScene", "frames 1", "toggle SoundToggle off", "frames 1");
		Assert.Equal("false", gameDb.getSound());
		// Discards earlier output; the whistle click adds no line.
		Printed();
		Do("click MenuControl buttonsound", "click MenuControl selectsound", "click MenuSound menuPlayingSound whistle");
		Assert.Equal("[sound] button\n[sound] select\n", Printed());
	}

	[Fact]
	public void EscapeTogglesTheExitDialogWhichQuits()
	{
		Do("load menuScene", "frames 1", "key escape", "frames 1");
		Assert.True(Get("ExitDialog").activeSelf);
		Do("frames 1");
		Assert.True(Get("ExitDialog").activeSelf);
		Do("key escape", "frames 1");
		Assert.False(Get("ExitDialog").activeSelf);
		Printed();
		Do("click MenuControl openUrl http://example.org/more", "click MenuControl ExitScreen");
		Assert.Equal("[url] open http://example.org/more\n[app] quit\n", Printed());
		// The Play constructor does not clear this flag, so it is reset here for later tests.
		Application.quitRequested = false;
	}
}
