/*
 * Drives the in-race display each frame. It reads distance, coins and the run flags from
 * GameAttribute.instance and drains the energy slider. It reads and writes each theme's best
 * distance and distance target through gameDb, where theme values 0 to 3 pick slots 1 to 4. When
 * the slider reaches zero, a delayed coroutine sets isGameOver, and the next Update fills and
 * shows the game-over screen, freezes time and requests an interstitial. Pause, resume, retry,
 * menu and share are public entry points that toggle panels, Time.timeScale, isGameStart and the
 * music.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameUiControll : MonoBehaviour {

	public Text Distance;
	public Text Coin;
	public Slider lifeSlider;
	public Image lifeSliderClor;
	/// <summary>
	/// Added to the engine drain rate every frame, so a negative value slows the drain. Start sets
	/// it to -0.022, and setLifeBarValue moves it toward zero as more refills are counted.
	/// </summary>
	[HideInInspector] public float fuelOff;
	public static GameUiControll instance;
	public GameObject gameOverScreen;
	public Text[] gameOverText;
	public GameObject pauseScreen;
	public GameObject bottomPanel;
	public GameObject topPanel;
	public Toggle soundToggle;
	/// <summary>
	/// The step in metres used both to seed a theme's target and to advance it each time it is
	/// reached, giving targets of 200, 400, 600 and so on.
	/// </summary>
	private int levelTargetScore = 200;
	/// <summary>
	/// Distance threshold for the holiday banner. The int overload of Random.Range excludes its
	/// upper bound, so the first value is 100 to 299.
	/// </summary>
	private int chrisDistTarget;
	public GameObject loadScreen;
	public GameObject bestDistBoard;
	public TextMesh txtmesh;
	public GameObject bestTarget;
	public GameObject showLevelFinish;
	private string[] txt;
	private Color[] Clr;
	public GameObject fuelLowAlert;
	[HideInInspector] public string Video_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX" ;
	[HideInInspector] public string Inters_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX" ;
	/// <summary>
	/// Counts the calls to setLifeBarValue, capped at 6, and selects the fuelOff step.
	/// </summary>
	private int fuelCnt;
	private int cnt;
	/// <summary>
	/// Base drain per second, copied from GameAttribute once in Start.
	/// </summary>
	private float lifeVal;
	public GameObject marryChrismas;
	public Text Chrismas;
	public GameObject mainCamera;
	
	/// <summary>
	/// Syncs the sound toggle from the saved string. It also seeds any theme target still at 0 with
	/// 200, because PlayerPrefs returns 0 for an int key that was never set, so a first run shows
	/// e.g. 0M / 200M.
	/// </summary>
	void Start()
	{
		instance = this;
		fuelOff = -0.022f;
		Video_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		Inters_Ad_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		lifeVal = GameAttribute.instance.lifeVal;
		bestDistBoard.active = false;
		lifeSliderClor.color = Color.green;
		txt = new string[] { "HAPPY NEW YEAR","MERRY CHRISTMAS" };
		Clr = new Color[] {Color.green,Color.red};
		chrisDistTarget = Random.Range(100,300);
		// Only the exact string true turns the toggle on; an empty or other value leaves it off.
		if(gameDb.getSound () == "true")
		{
			soundToggle.isOn = true;
		}
		else
		{
			soundToggle.isOn = false;
		}
		if(gameDb.getDisTarget1() == 0)
		{
			gameDb.setDisTarget1(levelTargetScore);
		}
		if(gameDb.getDisTarget2() == 0)
		{
			gameDb.setDisTarget2(levelTargetScore);
		}
		if(gameDb.getDisTarget3() == 0)
		{
			gameDb.setDisTarget3(levelTargetScore);
		}
		if(gameDb.getDisTarget4() == 0)
		{
			gameDb.setDisTarget4(levelTargetScore);
		}
		// A theme outside 0 to 3 matches no branch, leaving the label text as it was.
		if(gameDb.getTheme() == 0)
			Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget1()+"M";
		else if(gameDb.getTheme() == 1)
			Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget2()+"M";
		else if(gameDb.getTheme() == 2)
			Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget3()+"M";
		else if(gameDb.getTheme() == 3)
			Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget4()+"M";
	}

	/// <summary>
	/// Nothing runs while the load screen is visible. HUD, game-over and best-marker checks run
	/// only during a started run, while the sound setting and the Escape key are also handled when
	/// paused or over; Escape returns to the menu.
	/// </summary>
	void Update()
	{
		if(!loadScreen.active)
		{
			if(GameAttribute.instance.isGameStart)
			{
				TopPanelControll();
				gameOverActivate();
				bestDist();
				marryChrismasShow();
			}
			soundManger();
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				switchMainScreen();
			}
		}
	}

	/// <summary>
	/// Once the run passes the threshold, the banner shows and the next threshold is placed 400 to
	/// 699 m ahead; e.g. at 250 m with a roll of 500, the next threshold is 750.
	/// </summary>
	void marryChrismasShow()
	{
		if(chrisDistTarget <= GameAttribute.instance.distance)
		{
			StartCoroutine(ChrismasTextShow());
			chrisDistTarget = Random.Range(400,700)+(int)GameAttribute.instance.distance;
		}
	}

	/// <summary>
	/// Random.Range(0,2) returns 0 or 1, picking one of the two strings. WaitForSeconds uses scaled
	/// time, so the banner stays up while the game is paused.
	/// </summary>
	IEnumerator ChrismasTextShow()
	{
		int rand = Random.Range(0,2);
		marryChrismas.active = true;
		Chrismas.gameObject.active = true;
		Chrismas.text = txt[rand];
		yield return new WaitForSeconds(3);
		marryChrismas.active = false;
		Chrismas.gameObject.active = false;
	}

	/// <summary>
	/// Once the run comes within 50 m of the theme's saved best, it shows a board with that best
	/// ahead of the rider and starts the caption; e.g. a best of 320 triggers at 270 m. A best of 0
	/// means no record, so nothing shows. The board stays active after Start hides it, so it fires
	/// at most once per scene.
	/// </summary>
	void bestDist()
	{
		if(gameDb.getTheme() == 0)
		{
			if(gameDb.getBestDist1()-50 <= GameAttribute.instance.distance && !bestDistBoard.active && gameDb.getBestDist1() != 0)
			{
				bestDistBoard.active = true;
				txtmesh.text =  string.Empty+gameDb.getBestDist1()+"M";
				// Theme 0 places the board 100 units ahead and 5 above the camera, while the other
				// themes place it 50 ahead at its current height.
				bestDistBoard.transform.position = new Vector3(carController.instance.heroPos.x+100,mainCamera.transform.position.y+5,bestDistBoard.transform.position.z);
				StartCoroutine("bestTargetText");
			}
		}
		else if(gameDb.getTheme() == 1)
		{
			if(gameDb.getBestDist2()-50 <= GameAttribute.instance.distance && !bestDistBoard.active && gameDb.getBestDist2() != 0)
			{
				bestDistBoard.active = true;
				txtmesh.text =  string.Empty+gameDb.getBestDist2()+"M";
				bestDistBoard.transform.position = new Vector3(carController.instance.heroPos.x+50,bestDistBoard.transform.position.y,bestDistBoard.transform.position.z);
				StartCoroutine("bestTargetText");
			}
		}
		else if(gameDb.getTheme() == 2)
		{
			if(gameDb.getBestDist3()-50 <= GameAttribute.instance.distance && !bestDistBoard.active && gameDb.getBestDist3() != 0)
			{
				bestDistBoard.active = true;
				txtmesh.text =  string.Empty+gameDb.getBestDist3()+"M";
				bestDistBoard.transform.position = new Vector3(carController.instance.heroPos.x+50,bestDistBoard.transform.position.y,bestDistBoard.transform.position.z);
				StartCoroutine("bestTargetText");
			}
		}
		else if(gameDb.getTheme() == 3)
		{
			if(gameDb.getBestDist4()-50 <= GameAttribute.instance.distance && !bestDistBoard.active && gameDb.getBestDist4() != 0)
			{
				bestDistBoard.active = true;
				txtmesh.text =  string.Empty+gameDb.getBestDist4()+"M";
				bestDistBoard.transform.position = new Vector3(carController.instance.heroPos.x+50,bestDistBoard.transform.position.y,bestDistBoard.transform.position.z);
				StartCoroutine("bestTargetText");
			}
		}
	}

	/// <summary>
	/// Shows the caption 2 s after the board appears and hides it 3 s later, both in scaled time.
	/// </summary>
	IEnumerator bestTargetText()
	{
		yield return new WaitForSeconds(2);
		bestTarget.active = true;
		yield return new WaitForSeconds(3);
		bestTarget.active = false;
	}
	/// <summary>
	/// Time scale is reset first because Time.timeScale carries over into the loaded scene, and a
	/// value of 0 would leave the menu frozen. Music is unmuted only if sound is on.
	/// </summary>
	public void switchMainScreen()
	{
		Time.timeScale = 1;
		gameDb.setScreen("menu");
		SoundManager.instance.Resume();
		loadScreen.active = true;
		Application.LoadLevel("menuScene");
	}
	public void acessLeaderBoard()
	{
		LeaderBoardControll.instance.viewLeaderBorad();
	}
	/// <summary>
	/// Runs once per game over: the screen's active flag blocks repeats, and clearing isGameStart
	/// stops Update from calling it. It shows the run's coins, the saved total, the distance
	/// truncated to whole metres and the theme best. The best is raised first if beaten, so a run
	/// of 412.8 m against a best of 400 stores 412.
	/// </summary>
	private void gameOverActivate()
	{
		if(GameAttribute.instance.isGameOver && !gameOverScreen.active)
		{
			Time.timeScale = 0;
			gameOverText[0].text = string.Empty+GameAttribute.instance.coin;
			gameOverText[1].text = string.Empty+gameDb.getTotalCoin();
			gameOverText[2].text = string.Empty+(int)GameAttribute.instance.distance;
			SoundManager.instance.Stop();
			if(gameDb.getTheme() == 0)
			{
				if(gameDb.getBestDist1() < (int)GameAttribute.instance.distance)
				{
					gameDb.setBestDist1((int)GameAttribute.instance.distance);
				}
				gameOverText[3].text = string.Empty+gameDb.getBestDist1();
			}
			else if(gameDb.getTheme() == 1)
			{
				if(gameDb.getBestDist2() < (int)GameAttribute.instance.distance)
				{
					gameDb.setBestDist2((int)GameAttribute.instance.distance);
				}
				gameOverText[3].text = string.Empty+gameDb.getBestDist2();
			}
			else if(gameDb.getTheme() == 2)
			{
				if(gameDb.getBestDist3() < (int)GameAttribute.instance.distance)
				{
					gameDb.setBestDist3((int)GameAttribute.instance.distance);
				}
				gameOverText[3].text = string.Empty+gameDb.getBestDist3();
			}
			else if(gameDb.getTheme() == 3)
			{
				if(gameDb.getBestDist4() < (int)GameAttribute.instance.distance)
				{
					gameDb.setBestDist4((int)GameAttribute.instance.distance);
				}
				gameOverText[3].text = string.Empty+gameDb.getBestDist4();
			}
			// The slider must be exactly 0 for the cause to read as empty energy; any other end is
			// reported as a fall.
			if(lifeSlider.value == 0)
				gameOverText[4].text = "ENERGY EMPTY";
			else
				gameOverText[4].text = "CYCLE FALLING";
			topPanel.active = false;
			bottomPanel.active = false;
			GameAttribute.instance.isGameStart = false;
			if(!gameOverScreen.active)
				gameOverScreen.active = true;
			MobileAds.instance.ShowInterstitial();
		}
	}
	
	/// <summary>
	/// Drain per frame is Time.deltaTime × (lifeVal + fuelOff). With engine level 0 (0.08) and the
	/// starting offset of -0.022, the slider drops 0.058 per second.
	/// </summary>
	private void TopPanelControll()
	{
		if(GameAttribute.instance.isGameStart)
		{
			if(gameDb.getTheme() == 0)
				Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget1()+"M";
			else if(gameDb.getTheme() == 1)
				Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget2()+"M";
			else if(gameDb.getTheme() == 2)
				Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget3()+"M";
			else if(gameDb.getTheme() == 3)
				Distance.text = string.Empty+ (int)GameAttribute.instance.distance+"M / "+gameDb.getDisTarget4()+"M";
			Coin.text = string.Empty+GameAttribute.instance.coin;
			lifeSlider.value -= Time.deltaTime * (lifeVal+fuelOff);
			// Below 0.3 the bar turns red and the alert shows. The beeps start only on the frame
			// the alert goes from hidden to shown, and not when the slider is exactly 0.
			if(lifeSlider.value <= 0.3f)
			{
				lifeSliderClor.color = Color.red;
				if(!fuelLowAlert.active && lifeSlider.value != 0)
				{
					StartCoroutine("soundBettery");
				}
				fuelLowAlert.active = true;
			}
			else if(lifeSlider.value <= 0.6f)
			{
				lifeSliderClor.color = new Color(174f/255f,1f,0);
			}
			else
			{
				lifeSliderClor.color = Color.green;
				// Above 0.6 the beeps are stopped by name and the alert is hidden; between 0.3 and
				// 0.6 the alert keeps its state.
				if(fuelLowAlert.active)
				{
					StopCoroutine("soundBettery");
				}
				fuelLowAlert.active = false;
			}
		}
		// The GameOver coroutine waits a second before deciding, so a refill in that window keeps
		// the run alive.
		if(lifeSlider.value == 0)
		{
			StartCoroutine(GameOver());
		}
		// Reaching the target raises the stored target by 200 m at once, so it carries into later
		// runs; e.g. a target of 400 reached at 400.3 m becomes 600.
		if(gameDb.getTheme() == 0)
		{
			if(gameDb.getDisTarget1() <= GameAttribute.instance.distance)
			{
				gameDb.setDisTarget1(gameDb.getDisTarget1()+levelTargetScore);
				StartCoroutine("LevelFinishText");
			}
		}
		else if(gameDb.getTheme() == 3)
		{
			if(gameDb.getDisTarget4() <= GameAttribute.instance.distance)
			{
				gameDb.setDisTarget4(gameDb.getDisTarget4()+levelTargetScore);
				StartCoroutine("LevelFinishText");
			}
		}
		else if(gameDb.getTheme() == 1)
		{
			if(gameDb.getDisTarget2() <= GameAttribute.instance.distance)
			{
				gameDb.setDisTarget2(gameDb.getDisTarget2()+levelTargetScore);
				StartCoroutine("LevelFinishText");
			}
		}
		else if(gameDb.getTheme() == 2)
		{
			if(gameDb.getDisTarget3() <= GameAttribute.instance.distance)
			{
				gameDb.setDisTarget3(gameDb.getDisTarget3()+levelTargetScore);
				StartCoroutine("LevelFinishText");
			}
		}
	}

	/// <summary>
	/// Five beeps one second apart; PlayingSound drops them when sound is off or the run is over.
	/// </summary>
	IEnumerator soundBettery()
	{
		SoundManager.instance.PlayingSound("batterylow");
		yield return new WaitForSeconds(1);
		SoundManager.instance.PlayingSound("batterylow");
		yield return new WaitForSeconds(1);
		SoundManager.instance.PlayingSound("batterylow");
		yield return new WaitForSeconds(1);
		SoundManager.instance.PlayingSound("batterylow");
		yield return new WaitForSeconds(1);
		SoundManager.instance.PlayingSound("batterylow");
	}
	IEnumerator LevelFinishText()
	{
		showLevelFinish.active = true;
		yield return new WaitForSeconds(3);
		showLevelFinish.active = false;
	}
	public void activeZoom()
	{
		StartCoroutine(viewScale());
	}
	
	/// <summary>
	/// Pulses the coin label from 20 to 25 points for 0.1 s of scaled time.
	/// </summary>
	private IEnumerator viewScale()
	{
		Coin.fontSize = 25;
		yield return new WaitForSeconds(0.1f);
		Coin.fontSize = 20;
	}

	/// <summary>
	/// Disables the rider's controls and hides the bottom panel. After one second it ends the run
	/// only if the slider is still 0; if setLifeBarValue refilled it, the panel returns and the run
	/// continues.
	/// </summary>
	private IEnumerator GameOver()
	{
		fuelLowAlert.active = false;
		carController.instance.accDisable();
		bottomPanel.active = false;
		yield return new WaitForSeconds(1f);
		if(lifeSlider.value == 0)
		{
			GameAttribute.instance.isGameOver = true;
		}
		else
		{
			bottomPanel.active = true;
		}
	}

	/// <summary>
	/// Sets the slider to the given value and picks the drain offset from the number of earlier
	/// refills. With none, fuelOff is -0.016; with 2 to 4 it is -0.01; with 5 or 6 it is 0. With
	/// exactly 1 earlier refill no branch matches, so fuelOff keeps its value. The third refill,
	/// for example, sees fuelCnt 2 and sets -0.01.
	/// </summary>
	public void setLifeBarValue(float val)
	{
		lifeSlider.value = val;
		if(fuelCnt >= 5 && fuelCnt != 0)
		{
			instance.fuelOff = 0;
		}
		else if(fuelCnt >= 2 && fuelCnt != -0.01f)
		{
			instance.fuelOff = -0.01f;
		}
		else if(fuelCnt ==0 && fuelCnt != -0.016f)
		{
			instance.fuelOff = -0.016f;
		}
		if(fuelCnt < 6)
		{
			fuelCnt++;
		}
		
		if(!bottomPanel.active)
		{
			bottomPanel.active = true;
		}
	}

	/// <summary>
	/// Saves the toggle every frame while paused, as the strings true or false that SoundManager
	/// compares against.
	/// </summary>
	private void soundManger()
	{
		if(pauseScreen.active)
		{
			if(soundToggle.isOn)
				gameDb.setSound ("true");
			else if(!soundToggle.isOn)
				gameDb.setSound ("false");
		}
	}

	public void openUrl(string url)
	{
		Application.OpenURL(url);
	}

	/// <summary>
	/// Restores time before reloading, since the scale persists into the new scene.
	/// </summary>
	public void retry()
	{
		Time.timeScale = 1;
		Application.LoadLevel("gameScene");
	}

	/// <summary>
	/// Passing true freezes time, shows the pause screen, hides both panels, clears isGameStart so
	/// the energy drain stops, and mutes music. Passing false closes whichever overlay is open;
	/// closing the game-over screen also clears isGameOver so the run resumes. It then restores
	/// time, panels, music and isGameStart.
	/// </summary>
	public void isPause(bool active)
	{
		if(active)
		{
			Time.timeScale = 0;
			pauseScreen.active = true;
			topPanel.active = false;
			bottomPanel.active = false;
			GameAttribute.instance.isGameStart = false;
			SoundManager.instance.Stop();
		}
		else
		{
			if(gameOverScreen.active)
			{
				gameOverScreen.active = false;
				GameAttribute.instance.isGameOver = false;
			}
			else
			{
				pauseScreen.active = false;
			}
			Time.timeScale = 1;
			topPanel.active = true;
			bottomPanel.active = true;
			SoundManager.instance.Resume();
			GameAttribute.instance.isGameStart = true;
		}
	}

	/// <summary>
	/// Puts the current theme's best distance into the message, or 0 for a theme outside 0 to 3. It
	/// then starts a plain-text ACTION_SEND intent from the Unity player's current activity, which
	/// works only on Android.
	/// </summary>
	public void shareIntent()
	{
		int bestDist=0;
		if(gameDb.getTheme() == 0)
		{
			bestDist = gameDb.getBestDist1();
		}
		else if(gameDb.getTheme() == 1)
		{
			bestDist = gameDb.getBestDist2();
		}
		else if(gameDb.getTheme() == 2)
		{
			bestDist = gameDb.getBestDist3();
		}
		else if(gameDb.getTheme() == 3)
		{
			bestDist = gameDb.getBestDist4();
		}
		
		string subject = "Check out CycleBoy HillClimb 3D";
		string message = "Wow!!! Excited to play CycleBoy HillClimb Game. Reached "+bestDist+"M so far. Catch me, if u can. Download Game @! https://play.google.com/store/apps/details?id=com.syrivel.Cycle";

		// setAction, setType and putExtra each return the intent, which is why they are called
		// with an AndroidJavaObject return type.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), message);

		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}
}
