/*
 * Drives the main menu: it shows one car model at a time, unlocks cars, engines, tires and themes
 * against the coin total read from gameDb, and starts loading "gameScene" in the background. Start
 * reads stored choices, writes screen and sound defaults, and calls menuStart to hide the buy
 * buttons and locks of items already flagged "true". Every frame, Update refreshes the coin text,
 * the current car, each buy button's interactable state and the sound flag. Choosing a theme lets
 * the preloaded scene activate, so load must have started before loadd can finish.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class menuUiControl : MonoBehaviour
{
 
	public GameObject logoScreen, menuScreen;
	public Image[]mainBut;
	public GameObject[]cars;
	int currentCar;
	/// <summary>
	/// Prices in coins, indexed like their buy buttons; buttonActivate() passes each one to
	/// buyCoin, and the cur* methods subtract the entry at the chosen index.
	/// </summary>
	int[]carVal={2000,3500,5000,7000};
	int[]engineVal={5000,7000,10000};
	int[]tireVal={5000,7000,10000};
	int[]themeVal={5000,10000,12000,150000};
	public Button[]carBuyBut;
	public GameObject[] carLock;
	public Button[]engineBuyBut;
	public Button[]tireBuyBut;
	public Button[]themeBuyBut;
	public Button[]themeBut;
	public GameObject[] themeLock;
	public Text loadText;
	public Text curCoin;
	public Toggle soundToggle;
	public GameObject exitScreen,pgBar;
	/// <summary>
	/// Set right after the async load is requested, not when it finishes; loadd waits on it so
	/// async is not read before load has assigned it.
	/// </summary>
	bool LoadComplete=false;
	AsyncOperation async;
	public static menuUiControl instance;
	// Use this for initialization
	void Start ()
	{
		instance=this;
		currentCar=gameDb.getCurCar();
		// Only the stored car stays visible; leftBut and rightBut keep the same one-active rule.
		for (int i = 0; i < cars.Length; i++) {
			if(i==currentCar)
				cars[i].active=true;
			else
				cars[i].active=false;
		}
		// An empty screen or sound value means nothing was stored yet, so defaults are written
		// before menuStart and the toggle read them.
		if(gameDb.getScreen()==string.Empty)
		{
			gameDb.setScreen("logo");
		}
		if(gameDb.getSound()==string.Empty)
		{
			gameDb.setSound("true");
		
		}
			
		buttonActivate(0);
		

		if(gameDb.getSound()=="true")
		{
			soundToggle.isOn=true;
		}
		else
			soundToggle.isOn=false;

		menuStart();
		// Preloading begins at once, so a later theme click only has to allow activation.
		StartCoroutine("load");
	}
	public void buttonsound()
	{
		menusound.instance.menuPlayingSound("button");
	}
	public void selectsound()
	{
		menusound.instance.menuPlayingSound("select");
	}
	public void clickTheme(int cur)
	{
		gameDb.setTheme(cur);
		StartCoroutine("loadd");
		loadText.gameObject.active=true;
		pgBar.active=true;
	}
	IEnumerator load()
	{
		 async = Application.LoadLevelAsync("gameScene");
		
		// With activation off, Unity holds the load at 90% progress, and the yield does not
		// complete until loadd sets allowSceneActivation to true.
		async.allowSceneActivation = false;
		LoadComplete=true;
		yield return async;
		
	}  
	IEnumerator loadd()
	{
		// Polls once per frame until load has stored async.
		while (!LoadComplete)
		{
			
			yield return 0;
			
		}
		async.allowSceneActivation = true;
	}
	// Update is called once per frame
	void Update ()
	{
		
		buttonActivate();
		soundManger();
		// The progress bar works as a spinner, turning 10 degrees clockwise each frame while it is
		// shown.
		if(pgBar.active==true)
		{
			RectTransform pgrt=pgBar.GetComponent<RectTransform>();
			pgrt.Rotate(0f,0f,-10f);
		}
		// Escape toggles the exit dialog open and closed.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if(exitScreen.active==true)
			{
				exitScreen.active=false;
			}
			else
			{
				exitScreen.active=true;
			}
		}
		

	}
	/// <summary>
	/// Highlights the main button at index but in white and greys the rest; Start passes 0.
	/// </summary>
	public void buttonActivate(int but)
	{
		for (int i = 0; i < mainBut.Length; i++) {
			if(i==but)
				mainBut[i].color=Color.white;
			else
				mainBut[i].color=Color.gray;
		}
	}
	public void ExitScreen()
	{
		Application.Quit();
	}
	void menuStart()
	{
		// A "menu" value skips the logo splash once: it is set back to "logo", so the next Start
		// runs the time coroutine again.
		if(gameDb.getScreen()=="menu")
		{
			logoScreen.active=false;
			menuScreen.active=true;
			gameDb.setScreen("logo");
		}
		else
			StartCoroutine ("time");

		pgBar.active=false;
		loadText.gameObject.active=false;
		// Each purchased flag hides its buy button, and for cars and themes the lock as well;
		// themes also become clickable.
		if(gameDb.getCar1()=="true")
		{
			carBuyBut [0].gameObject.active = false;
			carLock[0].gameObject.active=false;
		}
		if(gameDb.getCar2()=="true")
		{
			carBuyBut [1].gameObject.active = false;
			carLock[1].gameObject.active=false;
		}
		if(gameDb.getCar3()=="true")
		{
			carBuyBut [2].gameObject.active = false;
			carLock[2].gameObject.active=false;
		}
		if(gameDb.getCar4()=="true")
		{
			carBuyBut [3].gameObject.active = false;
			carLock[3].gameObject.active=false;
		}
		if(gameDb.getTheme1()=="true")
		{
			themeBuyBut[0].gameObject.active=false;
			themeLock[0].gameObject.active=false;
			themeBut[0].interactable=true;
		}
		if(gameDb.getTheme2()=="true")
		{
			themeBuyBut[1].gameObject.active=false;
			themeLock[1].gameObject.active=false;
			themeBut[1].interactable=true;
		}
		if(gameDb.getTheme3()=="true")
		{
			themeBuyBut[2].gameObject.active=false;
			themeLock[2].gameObject.active=false;
			themeBut[2].interactable=true;
		}
		if(gameDb.getTheme4()=="true")
		{
			themeBuyBut[3].gameObject.active=false;
			themeLock[3].gameObject.active=false;
			themeBut[3].interactable=true;
		}
		if(gameDb.getEngine1()=="true")
		{
			engineBuyBut[0].gameObject.active=false;
		}
		if(gameDb.getEngine2()=="true")
		{
			engineBuyBut[1].gameObject.active=false;
		}
		if(gameDb.getEngine3()=="true")
		{
			engineBuyBut[2].gameObject.active=false;
		}
		if(gameDb.getTire1()=="true")
		{
			tireBuyBut[0].gameObject.active=false;
		}
		if(gameDb.getTire2()=="true")
		{
			tireBuyBut[1].gameObject.active=false;
		}
		if(gameDb.getTire3()=="true")
		{
			tireBuyBut[2].gameObject.active=false;
		}
	}
	/// <summary>
	/// Writes the toggle state every frame as the string "true" or "false", the form Start compares
	/// against.
	/// </summary>
	void soundManger()
	{
		if(soundToggle.isOn)
		{
			gameDb.setSound("true");
		}
		else if(!soundToggle.isOn)
			gameDb.setSound("false");
	}
	void buttonActivate()//set button active deactive
	{
		// Stores currentCar as the current car only when the flag tested for that index is "true";
		// any other case stores 0. For example, currentCar 2 with getCar2() "true" stores 2.
		curCoin.text=""+gameDb.getTotalCoin();
		if(gameDb.getCar1()=="true" && currentCar==1)
			gameDb.setCurCar(currentCar);
		else if(gameDb.getCar2()=="true" && currentCar==2)
			gameDb.setCurCar(currentCar);
		else if(gameDb.getCar3()=="true" && currentCar==3)
			gameDb.setCurCar(currentCar);
		else if(gameDb.getCar4()=="true" && currentCar==4)
			gameDb.setCurCar(currentCar);
		else
			gameDb.setCurCar(0);
		
		// Buy buttons are re-checked each frame, so they enable as soon as the coin total reaches
		// the price.
		for (int i = 0; i < carVal.Length; i++) {
			buyCoin(carBuyBut[i],carVal[i]);
		}
		for (int i = 0; i < engineVal.Length; i++) {
			buyCoin(engineBuyBut[i],engineVal[i]);
		}
		for (int i = 0; i < tireBuyBut.Length; i++) {
			buyCoin(tireBuyBut[i],tireVal[i]);
		}
		for (int i = 0; i < themeBuyBut.Length; i++) {
			buyCoin(themeBuyBut[i],themeVal[i]);
		}
	}
	/// <summary>
	/// Shows the logo for three seconds, then swaps to the menu.
	/// </summary>
	IEnumerator time()
	{
		logoScreen.active=true;
		menuScreen.active=false;
		yield return new WaitForSeconds(3);
		logoScreen.active=false;
		menuScreen.active=true;
	}
	/// <summary>
	/// cur 0 to 3 maps to getCar1 through getCar4 and to carLock and carBuyBut at the same index;
	/// the flag is set only while it is still empty.
	/// </summary>
	public void curCar(int cur)
	{
		if(cur==0)
		{
			if(gameDb.getCar1()==string.Empty)
			{
				gameDb.setCar1("true");
				carLock[0].active=false;
				carBuyBut[0].gameObject.active=false;
				
			}
		}
		else if(cur==1)
		{
			if(gameDb.getCar2()==string.Empty)
			{
				gameDb.setCar2("true");
				carLock[1].active=false;
				carBuyBut[1].gameObject.active=false;
				
			}
		}
		else if(cur==2)
		{
			if(gameDb.getCar3()==string.Empty)
			{
				gameDb.setCar3("true");
				carLock[2].active=false;
				carBuyBut[2].gameObject.active=false;
				
			}
		}
		else if(cur==3)
		{
			if(gameDb.getCar4()==string.Empty)
			{
				gameDb.setCar4("true");
				carLock[3].active=false;
				carBuyBut[3].gameObject.active=false;
				
				
			}
		}
		// Subtracts carVal[cur] from the coin total; for example, cur 1 takes 3500 coins.
		gameDb.setTotalCoin(gameDb.getTotalCoin()-carVal[cur]);
	}
	/// <summary>
	/// Pays engineVal[cur] only when that engine flag is still empty, then always selects the
	/// engine through setEngine with a 1-based number, so cur 0 stores 1.
	/// </summary>
	public void curEngine(int cur)
	{
		if(cur==0)
		{
			if(gameDb.getEngine1()==string.Empty)
			{
				gameDb.setEngine1("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-engineVal[cur]);
				engineBuyBut[0].gameObject.active=false;
				
			}
		}
		else if(cur==1)
		{
			if(gameDb.getEngine2()==string.Empty)
			{
				gameDb.setEngine2("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-engineVal[cur]);
				engineBuyBut[1].gameObject.active=false;
				
			}
		}
		else if(cur==2)
		{
			if(gameDb.getEngine3()==string.Empty)
			{
				gameDb.setEngine3("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-engineVal[cur]);
				engineBuyBut[2].gameObject.active=false;
				
				
			}
		}
		
		gameDb.setEngine(cur+1);
	}
	/// <summary>
	/// Follows the same pattern as curEngine: tireVal[cur] is paid only on first purchase, and
	/// setTire receives cur+1.
	/// </summary>
	public void curTire(int cur)
	{
		if(cur==0)
		{
			if(gameDb.getTire1()==string.Empty)
			{
				gameDb.setTire1("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-tireVal[cur]);
				tireBuyBut[0].gameObject.active=false;
				
				
			}
		}
		else if(cur==1)
		{
			if(gameDb.getTire2()==string.Empty)
			{
				gameDb.setTire2("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-tireVal[cur]);
				tireBuyBut[1].gameObject.active=false;
				
			}
		}
		else if(cur==2)
		{
			if(gameDb.getTire3()==string.Empty)
			{
				gameDb.setTire3("true");
				gameDb.setTotalCoin(gameDb.getTotalCoin()-tireVal[cur]);
				tireBuyBut[2].gameObject.active=false;
				
			}
		}

		gameDb.setTire(cur+1);
		
	}
	/// <summary>
	/// Unlocks theme cur (0 to 3) by setting its flag, enabling its select button and hiding its
	/// lock and buy button; themeVal[cur] is then subtracted, for example 12000 for cur 2.
	/// </summary>
	public void curTheme(int cur)
	{
		if(cur==0)
		{
			if(gameDb.getTheme1()==string.Empty)
			{
				gameDb.setTheme1("true");
				themeBut[0].interactable=true;
				themeLock[0].active=false;
				themeBuyBut[0].gameObject.active=false;
				
			}
		}
		else if(cur==1)
		{
			if(gameDb.getTheme2()==string.Empty)
			{
				gameDb.setTheme2("true");
				themeBut[1].interactable=true;
				themeLock[1].active=false;
				themeBuyBut[1].gameObject.active=false;				
			}
		}
		else if(cur==2)
		{
			if(gameDb.getTheme3()==string.Empty)
			{
				gameDb.setTheme3("true");
				themeBut[2].interactable=true;
				themeLock[2].active=false;
				themeBuyBut[2].gameObject.active=false;
				
			}
		}
		else if(cur==3)
		{
			if(gameDb.getTheme4()==string.Empty)
			{
				gameDb.setTheme4("true");
				themeBut[3].interactable=true;
				themeLock[3].active=false;
				themeBuyBut[3].gameObject.active=false;
				
			}
		}
		gameDb.setTotalCoin(gameDb.getTotalCoin()-themeVal[cur]);
	}
	/// <summary>
	/// Enables but only when price is at most the coin total: with 4000 coins, a 3500 price is
	/// enabled and a 5000 price is not.
	/// </summary>
	public void buyCoin(Button but,int price)
	{
		if(price<=gameDb.getTotalCoin())
		{
			but.interactable=true;
		}
		else
			but.interactable=false;
	}
	public void leftBut()
	{
		// Wraps from the first car to the last: with four cars, 0 becomes 4 and then 3.
		if(currentCar==0)
			currentCar=cars.Length;
		currentCar--;
		
		for (int i = 0; i <cars.Length; i++) {
			
			if(i==currentCar)
				cars[i].active=true;
			else
				cars[i].active=false;
		}
	}
	public void rightBut()
	{
		// Wraps from the last car to the first: with four cars, 3 becomes -1 and then 0.
		if(currentCar==cars.Length-1)
			currentCar=-1;
		currentCar++;
		
		for (int i = 0; i <cars.Length; i++) {
			
			if(i==currentCar)
				cars[i].active=true;
			else
				cars[i].active=false;
		}
	}
	public void openUrl(string url)
	{
		Application.OpenURL (url);
	}
}
