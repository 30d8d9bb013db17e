/*
 * Runs races built by the Race helper, which loads the game scene, grounds the rider and presses
 * the accelerator, then moves or collides the rider through typed commands. It checks physics
 * values, UI text, stored records and printed sound lines. Several tests call Printed first to
 * drop earlier output. The last test loads the weather preview scene instead.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs 9 to 16 and 18 to 20: the race scene and the weather preview.</summary>
public class RaceTests : Play
{
	/// <summary>
	/// Reads the singleton on every access, so after a retry it returns the new scene's instance.
	/// </summary>
	static GameUiControll Ui => GameUiControll.instance;

	[Fact]
	public void TheRaceFollowsTheStoredChoices()
	{
		gameDb.setCurCar(3);
		gameDb.setEngine(2);
		gameDb.setTire(3);
		// Car 3, engine 2 and tire 3 with theme 1 should give these textures, terrain, drain,
		// minimum speed and a 3000 torque.
		Race(1);
		var main = mainController.instance;
		Assert.Equal("Rider3", main.heroMat.mainTexture.name);
		Assert.Equal("Rider3Helmet", main.heroMat2.mainTexture.name);
		Assert.Equal("Stone1", main.stoneMat.mainTexture.name);
		Assert.Equal("Grass1", main.grassMat.mainTexture.name);
		Assert.True(Get("Terrain1").activeSelf && Get("Strip1").activeSelf);
		Assert.False(Get("Terrain0").activeSelf || Get("Strip0").activeSelf || Get("Terrain3").activeSelf);
		Assert.Equal(0.05f, GameAttribute.instance.lifeVal);
		Assert.Equal(25f, GameAttribute.instance.minSpeed);
		Assert.Equal(new Vector3(0, 2, 5), Get("Rider(Clone)").transform.position);
		Assert.Equal(3000, carController.instance.backL.motorTorque);
		// Restarting through this button must leave exactly one rider clone.
		Do("click MainController Button", "frames 1");
		Assert.Single(Engine.Objects, g => g.name == "Rider(Clone)");
	}

	[Fact]
	public void TouchingEpMovesOnlyItsGroupToTheNextTable()
	{
		Race();
		var items = prefabManager.instance;
		// Items sit at their table position plus this lift; the end marker Ep1 sits 100 past the
		// eighth slot in x.
		var lift = new Vector3(0, 4, 5.5f);
		Assert.Equal(items.group1Pos[0] + lift, Get("Coin1_1").transform.position);
		Assert.Equal(items.group1Pos[7].x + 100, Get("Ep1").transform.position.x);
		// The first hit moves only group 1 to table 11, leaving group 2; a second hit moves it to
		// table 21.
		Do("hit Rider(Clone) Ep1");
		Assert.Equal(items.group11Pos[0] + lift, Get("Coin1_1").transform.position);
		Assert.Equal(items.group2Pos[0] + lift, Get("Coin2_1").transform.position);
		Do("hit Rider(Clone) Ep1");
		Assert.Equal(items.group21Pos[3] + lift, Get("Coin1_4").transform.position);
	}

	[Fact]
	public void AcceleratingNeedsTheBackWheelsOnTheGround()
	{
		gameDb.setTheme(0);
		// Without the ground command torque stays 0 and the game unstarted; once grounded, back
		// and center wheels get 1500, and releasing adds an 800 front brake.
		Do("load gameScene", "frames 1", "click Controls accEvt true", "frames 1");
		var car = carController.instance;
		Assert.False(GameAttribute.instance.isGameStart);
		Assert.Equal(0, car.backL.motorTorque);
		Do("ground on", "frames 1");
		Assert.True(GameAttribute.instance.isGameStart);
		Assert.Equal(1500, car.backL.motorTorque);
		Assert.Equal(1500, car.centerB.motorTorque);
		Assert.True(car.accParticles.activeSelf);
		Do("click Controls accEvt false", "frames 1");
		Assert.Equal(0, car.backL.motorTorque);
		Assert.Equal(0, car.centerB.motorTorque);
		Assert.Equal(800, car.frontR.brakeTorque);
		Assert.False(car.accParticles.activeSelf);
	}

	[Fact]
	public void ALongBrakeWithTheButtonHeldTurnsIntoReverse()
	{
		gameDb.setEngine(3);
		Race();
		var car = carController.instance;
		// Holding brake and mouse for 1001 frames keeps a 1000000 front brake and no drive; frame
		// 1002 flips to -1500 reverse and frees the brake.
		Do("click Controls accEvt false", "mouse down", "click Controls brkEvt true", "frames 1001");
		Assert.Equal(1000000, car.frontL.brakeTorque);
		Assert.Equal(0, car.backR.motorTorque);
		Do("frames 1");
		Assert.Equal(-1500, car.backL.motorTorque);
		Assert.Equal(0, car.frontL.brakeTorque);
		Do("click Controls brkEvt false");
		Assert.Equal(0, car.backL.motorTorque);
	}

	[Fact]
	public void AJumpPushesUpForEightStepsThenDownOnlyFromTheGround()
	{
		Race();
		var body = Get<Rigidbody>("Rider(Clone)");
		// In the air the press is dropped within three frames, with no force or sound.
		Do("ground off", "click Controls jumppress true", "frames 3");
		Assert.False(carController.instance.jumpPress);
		Printed();
		// On the ground eight frames add 180000 each, 1440000 in all; the ninth subtracts 1000000,
		// leaving 440000, and clears the press.
		Do("ground on", "click Controls jumppress true", "frames 8");
		Assert.Equal(8 * 180000f, body.force.y, 1f);
		Do("frames 1");
		Assert.Equal(8 * 180000f - 1000000, body.force.y, 1f);
		Assert.False(carController.instance.jumpPress);
		Assert.Equal("[sound] jump\n", Printed());
	}

	[Fact]
	public void TheBackgroundScrollsWhileDrivingStopsWhileBrakingAndWraps()
	{
		Race();
		var strip = Get("Terrain0Part0").transform;
		// Ten driving frames move the strip to -20, about 2 per frame, and braking holds it;
		// falling 491 more frames would reach about -1002, so a positive x shows it wrapped.
		Do("ground on 1000", "frames 10");
		Assert.Equal(-20, strip.localPosition.x, 3);
		Do("click Controls accEvt false", "click Controls brkEvt true", "frames 10");
		Assert.Equal(-20, strip.localPosition.x, 3);
		Do("click Controls brkEvt false", "click Controls accEvt true", "frames 491");
		Assert.True(strip.localPosition.x > 0);
	}

	[Fact]
	public void DistanceAndCameraFollowTheRiderAheadOfTheStart()
	{
		Race();
		// The camera runs 15 ahead, 57.8 to 72.8; moving back to -5 keeps the farthest distance.
		Do("move Rider(Clone) 57.8 2", "frames 1");
		Assert.Equal(57.8f, GameAttribute.instance.distance, 3);
		Assert.Equal(72.8f, Get("CameraControll").transform.position.x, 3);
		Do("move Rider(Clone) -5 2", "frames 1");
		Assert.Equal(57.8f, GameAttribute.instance.distance, 3);
	}

	[Fact]
	public void ACoinAddsFiveToTheRunAndTheTotalPulsesTheLabelAndRises()
	{
		gameDb.setTotalCoin(100);
		Race();
		var coin = Get("Coin1_1").transform;
		float y = coin.position.y;
		Printed();
		// The total goes 100 to 105; the label grows to 25, is back at 20 after five frames, and
		// the coin rises about 45 over 100 frames.
		Do("hit Rider(Clone) Coin1_1", "frames 1");
		Assert.Equal(5, GameAttribute.instance.coin);
		Assert.Equal(105, gameDb.getTotalCoin());
		Assert.Equal("[sound] coin\n", Printed());
		Assert.Equal(25, Ui.Coin.fontSize);
		Assert.Equal("5", Ui.Coin.text);
		Do("frames 5");
		Assert.Equal(20, Ui.Coin.fontSize);
		Do("frames 100");
		Assert.InRange(coin.position.y - y, 44.5f, 45.5f);
	}

	[Fact]
	public void FuelRefillsTheBarAndEasesTheDrainByRefillCountAndCurvesSound()
	{
		Race();
		var offsets = new List<float>();
		Printed();
		for (int i = 0; i < 7; i++)
		{
			// The bar is halved before each refill so every hit must restore it to 1.
			Ui.lifeSlider.value = 0.5f;
			Do("hit Rider(Clone) Fuel1");
			Assert.Equal(1, Ui.lifeSlider.value);
			offsets.Add(Ui.fuelOff);
		}
		// The offset is -0.016 after two refills, -0.01 after the next three, then 0.
		Assert.Equal(new[] { -0.016f, -0.016f, -0.01f, -0.01f, -0.01f, 0f, 0f }, offsets);
		Do("hit Rider(Clone) Curve");
		Assert.Equal(string.Concat(Enumerable.Repeat("[sound] fuel\n", 7)) + "[sound] curve\n", Printed());
	}

	[Fact]
	public void ReachingTheTargetRaisesItForTheThemeAndShowsTheFinishText()
	{
		Race(3);
		// Theme 3 keeps its target in DisTarget4; passing 200 raises it to 400 while theme 0's
		// stays 200.
		Do("move Rider(Clone) 120 2", "frames 1");
		Assert.Equal("120M / 200M", Ui.Distance.text);
		Do("move Rider(Clone) 205 2", "frames 1");
		Assert.Equal(400, gameDb.getDisTarget4());
		Assert.Equal(200, gameDb.getDisTarget1());
		Assert.True(Get("LevelFinishText").activeSelf);
		Do("frames 150");
		Assert.False(Get("LevelFinishText").activeSelf);
		Assert.Equal("205M / 400M", Ui.Distance.text);
	}

	[Fact]
	public void LowEnergyTurnsTheBarRedAndBeepsUntilRefilled()
	{
		Race();
		Ui.lifeSlider.value = 0.5f;
		Do("frames 1");
		Assert.Equal(new Color(174f / 255f, 1f, 0), Ui.lifeSliderClor.color);
		Printed();
		// At 0.3 the bar turns red with the alert and two beeps in 60 frames; a refill clears
		// both.
		Ui.lifeSlider.value = 0.3f;
		Do("frames 60");
		Assert.Equal(Color.red, Ui.lifeSliderClor.color);
		Assert.True(Get("FuelLowAlert").activeSelf);
		Assert.Equal("[sound] batterylow\n[sound] batterylow\n", Printed());
		Do("hit Rider(Clone) Fuel1", "frames 200");
		Assert.False(Get("FuelLowAlert").activeSelf);
		Assert.Equal(Color.green, Ui.lifeSliderClor.color);
		Assert.Equal("[sound] fuel\n", Printed());
	}

	[Fact]
	public void NearTheThemesBestABoardWithItAppearsAhead()
	{
		gameDb.setBestDist1(300);
		Race();
		// With a best of 300 the board appears at 250, not 249, and stands 50 past the best.
		Do("move Rider(Clone) 249 2", "frames 1");
		Assert.False(Get("BestBoard").activeSelf);
		Do("move Rider(Clone) 250 2", "frames 1");
		Assert.True(Get("BestBoard").activeSelf);
		Assert.Equal("300M", Get<TextMesh>("BestBoard").text);
		Assert.Equal(350, Get("BestBoard").transform.position.x);
		Do("frames 100");
		Assert.True(Get("BestTargetText").activeSelf);
		Do("frames 150");
		Assert.False(Get("BestTargetText").activeSelf);
	}

	[Fact]
	public void PassingTheHolidayThresholdShowsTheBannerAndPlacesTheNext()
	{
		Race();
		// The banner shows between 99 and 300, hides after 150 frames, and the next shows between
		// 699 and 1000.
		Do("move Rider(Clone) 99 2", "frames 1");
		Assert.False(Get("HolidayBanner").activeSelf);
		Do("move Rider(Clone) 300 2", "frames 1");
		Assert.True(Get("HolidayBanner").activeSelf);
		Assert.Contains(Get<Text>("HolidayText").text, new[] { "HAPPY NEW YEAR", "MERRY CHRISTMAS" });
		Do("frames 150");
		Assert.False(Get("HolidayBanner").activeSelf);
		Do("move Rider(Clone) 699 2", "frames 1");
		Assert.False(Get("HolidayBanner").activeSelf);
		Do("move Rider(Clone) 1000 2", "frames 1");
		Assert.True(Get("HolidayBanner").activeSelf);
	}

	[Fact]
	public void EmptyEnergyEndsTheRunAfterASecondWithTheScore()
	{
		gameDb.setBestDist1(30);
		gameDb.setTotalCoin(40);
		Race();
		// The coin makes the total 45, 45.9 shows as 45, and 45 replaces the best of 30, shown at
		// index 3. Near-zero energy hides the bottom panel, and the run ends within 52 frames but
		// not 50.
		Do("hit Rider(Clone) Coin1_1", "move Rider(Clone) 45.9 2", "frames 1");
		Ui.lifeSlider.value = 0.001f;
		Printed();
		Do("frames 50");
		Assert.False(GameAttribute.instance.isGameOver);
		Assert.False(Get("BottomPanel").activeSelf);
		Do("frames 2");
		Assert.True(Get("GameOverScreen").activeSelf);
		Assert.Equal(new[] { "5", "45", "45", "45", "ENERGY EMPTY" }, Ui.gameOverText.Select(t => t.text));
		Assert.Equal(45, gameDb.getBestDist1());
		Assert.Equal(0, Time.timeScale);
		Assert.False(Get("TopPanel").activeSelf);
		Assert.Equal("[ad] interstitial ad requested\n", Printed());
	}

	[Fact]
	public void ARefillDuringTheGraceSecondKeepsTheRunGoing()
	{
		Race();
		Ui.lifeSlider.value = 0.001f;
		Do("frames 10");
		Assert.False(Get("BottomPanel").activeSelf);
		// A refill inside that delay restores the panel and the run goes on.
		Do("hit Rider(Clone) Fuel1", "frames 60");
		Assert.False(GameAttribute.instance.isGameOver);
		Assert.True(Get("BottomPanel").activeSelf);
	}

	[Fact]
	public void OnlyUntaggedGroundAtTheNeckEndsTheRunAsAFall()
	{
		gameDb.setBestDist1(500);
		Race();
		// A Curve hit at the neck does nothing; an untagged ground hit ends the run within 11
		// frames as a fall, keeping the best of 500.
		Do("hit Neck Curve", "frames 20");
		Assert.False(GameAttribute.instance.isGameOver);
		Do("click Controls accEvt false", "hit Neck Ground", "frames 11");
		Assert.True(Get("GameOverScreen").activeSelf);
		Assert.Equal(1000000, carController.instance.backL.brakeTorque);
		Assert.Equal("CYCLE FALLING", Ui.gameOverText[4].text);
		Assert.Equal("500", Ui.gameOverText[3].text);
	}

	[Fact]
	public void PauseFreezesTheRunAndStoresTheSoundToggle()
	{
		Race();
		var music = Get<AudioSource>("SoundManager");
		// Pausing stops time and mutes music, and energy holds; with sound stored off, resuming
		// keeps music muted and a coin prints nothing.
		Do("click GameUi isPause true", "frames 1");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Get("PauseScreen").activeSelf);
		Assert.False(Get("TopPanel").activeSelf);
		Assert.True(music.mute);
		float energy = Ui.lifeSlider.value;
		Do("toggle SoundToggle off", "frames 20");
		Assert.Equal(energy, Ui.lifeSlider.value);
		Assert.Equal("false", gameDb.getSound());
		Do("click GameUi isPause false", "frames 1");
		Assert.Equal(1, Time.timeScale);
		Assert.True(GameAttribute.instance.isGameStart);
		Assert.False(Get("PauseScreen").activeSelf);
		Assert.True(music.mute);
		Assert.True(Ui.lifeSlider.value < energy);
		Printed();
		Do("hit Rider(Clone) Coin1_1");
		Assert.Equal("", Printed());
	}

	[Fact]
	public void ContinuingAfterGameOverResumesTheRunWithMusic()
	{
		Race();
		// Unpausing from game over resumes the run and unmutes music, since sound is still stored
		// on.
		Do("hit Neck Ground", "frames 11", "click GameUi isPause false", "frames 1");
		Assert.False(Get("GameOverScreen").activeSelf);
		Assert.False(GameAttribute.instance.isGameOver);
		Assert.True(Get("BottomPanel").activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Get<AudioSource>("SoundManager").mute);
	}

	[Fact]
	public void RetryReloadsTheRaceAndMenuOrEscapeGoesBack()
	{
		Race();
		var first = GameUiControll.instance;
		// Retry must build a new UI instance and put time back to 1 after the pause set it to 0.
		Do("click GameUi isPause true", "click GameUi retry", "frames 2");
		Assert.Equal("gameScene", Engine.Scene);
		Assert.NotSame(first, GameUiControll.instance);
		Assert.Equal(1, Time.timeScale);
		Do("click GameUi switchMainScreen", "frames 2");
		Assert.Equal("menuScene", Engine.Scene);
		Assert.True(Get("MenuScreen").activeSelf);
		Race();
		Do("key escape", "frames 1");
		Assert.Equal("menuScene", Engine.Scene);
	}

	[Fact]
	public void ShareSendsAnIntentWithTheThemesBest()
	{
		// Theme 2 reads its best from BestDist3, so 777 appears in the shared text.
		gameDb.setBestDist3(777);
		Race(2);
		Printed();
		Do("click GameUi shareIntent");
		var sent = Printed();
		Assert.Contains("[intent] startActivity action=android.intent.action.SEND type=text/plain\n", sent);
		Assert.Contains("android.intent.extra.TEXT = Wow!!! Excited to play CycleBoy HillClimb Game. Reached 777M so far.", sent);
	}

	[Fact]
	public void CameraViewsSlideAlongThePath()
	{
		Race();
		var view = Get<CameraMove>("MainCamera");
		// Side view reaches 0.5 in 20 to 50 frames, front view 1 at the third path point, back
		// view 0 at the first.
		Do("click MainCamera sideView", "frames 20");
		Assert.InRange(view.percentage, 0.01f, 0.49f);
		Do("frames 30");
		Assert.Equal(0.5f, view.percentage);
		Do("click MainCamera frontView", "frames 60");
		Assert.Equal(1f, view.percentage);
		Assert.True(Vector3.Distance(view.movePath[2].position, view.transform.position) < 0.01f);
		Do("click MainCamera backView", "click MainCamera backView", "frames 100");
		Assert.Equal(0f, view.percentage);
		Assert.Equal(view.movePath[0].position, view.transform.position);
	}

	[Fact]
	public void TheRiderAnimatesEachState()
	{
		Race();
		var states = Get<animationControll>("Rider(Clone)");
		var clips = Get<Animation>("Rider(Clone)");
		// State 4 plays Idle and Run speed follows animCnt; unknown state 9 is ignored, and reset
		// with brake held runs Run at -0.1.
		Assert.True(states.currentState(4) && clips.IsPlaying("Idle"));
		Do("frames 10");
		Assert.True(clips["Run"].speed > 0.05f);
		Assert.Equal(carController.instance.animCnt, clips["Run"].speed);
		Do("click Rider(Clone) SwitchState 1", "frames 1");
		Assert.True(clips.IsPlaying("Jump1") || clips.IsPlaying("Jump2"));
		Do("frames 120");
		Assert.True(states.currentState(0) && clips.IsPlaying("Run"));
		Do("click Rider(Clone) SwitchState 2", "frames 60");
		Assert.True(states.currentState(5) && clips.IsPlaying("DeathIdle"));
		Do("click Rider(Clone) SwitchState 9", "frames 1");
		Assert.True(states.currentState(5));
		Assert.False(states.currentState(9));
		Do("click Rider(Clone) SwitchState 3", "frames 1");
		Assert.True(states.currentState(3) && clips.IsPlaying("Win"));
		Do("click Rider(Clone) reset", "click Controls accEvt false", "click Controls brkEvt true", "frames 1");
		Assert.True(states.currentState(0));
		Assert.Equal(-0.1f, clips["Run"].speed);
		Assert.Equal(0.1f, carController.instance.animCnt);
	}

	[Fact]
	public void EachClickSwitchesBetweenRainAndSnow()
	{
		Do("load previewScene", "frames 1");
		Assert.True(Get("Rain").activeSelf && !Get("Snow").activeSelf);
		// A held press switches once; a release is needed before the next press switches back.
		Do("mouse down", "frames 3");
		Assert.True(Get("Snow").activeSelf && !Get("Rain").activeSelf);
		Do("mouse up", "mouse down", "frames 1");
		Assert.True(Get("Rain").activeSelf && !Get("Snow").activeSelf);
	}
}
