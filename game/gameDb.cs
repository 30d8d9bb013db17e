/*
 * Static wrappers over Unity PlayerPrefs that give each saved value its own key. The keys cover
 * screen and sound strings, total coins, best distances and distance targets for theme slots 1 to
 * 4, the selected car, engine, tire and theme indices, and per-item strings for themes, cars,
 * engines and tires. A missing int reads as 0 and a missing string as empty, which callers treat
 * as not set.
 */
using UnityEngine;

public class gameDb : MonoBehaviour {

	void Start () 
	{
		// Forces pending PlayerPrefs writes to disk when the object starts; otherwise Unity saves
		// them on application quit.
		PlayerPrefs.Save ();
		print ("db");
	}

	// CurScreen
	public static void setScreen(string mode)
	{
		// Set to menu when a run returns to the menu scene.
		PlayerPrefs.SetString ("screen", mode); 
	}

	public static string getScreen()
	{
		return PlayerPrefs.GetString ("screen");
	}

	//Sound
	public static void setSound(string mode)
	{
		// Stored as the text true or false rather than a bool, and callers compare against those
		// exact strings.
		PlayerPrefs.SetString ("sound", mode); 
	}
	
	public static string getSound()
	{
		return PlayerPrefs.GetString ("sound");
	}

	// TotalCoin
	public static void setTotalCoin(int item)
	{
		// Coin balance shown on the game-over screen next to the run's own coins.
		PlayerPrefs.SetInt ("TotalCoin", item);
	}
	
	public static int getTotalCoin()
	{
		return  PlayerPrefs.GetInt ("TotalCoin");
	}
	
	//Distance
	public static void setBestDist1(int item)
	{
		// Best whole-metre distance for theme 0. A value of 0 counts as no record and keeps the
		// best-distance board hidden.
		PlayerPrefs.SetInt ("Dist1", item);
	}
	
	public static int getBestDist1()
	{
		return  PlayerPrefs.GetInt ("Dist1");
	}
	public static void setBestDist2(int item)
	{
		PlayerPrefs.SetInt ("Dist2", item);
	}
	
	public static int getBestDist2()
	{
		return  PlayerPrefs.GetInt ("Dist2");
	}
	public static void setBestDist3(int item)
	{
		PlayerPrefs.SetInt ("Dist3", item);
	}
	
	public static int getBestDist3()
	{
		return  PlayerPrefs.GetInt ("Dist3");
	}
	public static void setBestDist4(int item)
	{
		PlayerPrefs.SetInt ("Dist4", item);
	}
	
	public static int getBestDist4()
	{
		return  PlayerPrefs.GetInt ("Dist4");
	}


	public static void setDisTarget1(int val)
	{
		// Next distance target for theme 0. The UI seeds it to 200 when it reads 0 and adds 200
		// each time it is reached.
		PlayerPrefs.SetInt ("DisTarget1", val);
	}
	
	public static int getDisTarget1()
	{
		return  PlayerPrefs.GetInt ("DisTarget1");
	}
	
	public static void setDisTarget2(int val)
	{
		PlayerPrefs.SetInt ("DisTarget2", val);
	}
	
	public static int getDisTarget2()
	{
		return  PlayerPrefs.GetInt ("DisTarget2");
	}
	
	public static void setDisTarget3(int val)
	{
		PlayerPrefs.SetInt ("DisTarget3", val);
	}
	
	public static int getDisTarget3()
	{
		return  PlayerPrefs.GetInt ("DisTarget3");
	}
	
	public static void setDisTarget4(int val)
	{
		PlayerPrefs.SetInt ("DisTarget4", val);
	}
	
	public static int getDisTarget4()
	{
		return  PlayerPrefs.GetInt ("DisTarget4");
	}
	
	// Car
	public static void setCurCar(int item)
	{
		// Index into the rider texture arrays used by mainController.
		PlayerPrefs.SetInt ("Car", item);
	}

	public static int getCurCar()
	{
		return  PlayerPrefs.GetInt ("Car");
	}

	// Engine
	public static void setEngine(int item)
	{
		// Engine level indexes the energy drain table, where 0 drains 0.08 per second and 3 drains
		// 0.035.
		PlayerPrefs.SetInt ("Engine", item);
	}

	public static int getEngine()
	{
		return  PlayerPrefs.GetInt ("Engine");
	}

	// Tire
	public static void setTire(int item)
	{
		// Tire level indexes the speed tables; level 2, for example, gives a minimum of 20 and a
		// maximum of 50.
		PlayerPrefs.SetInt ("Tire", item);
	}

	public static int getTire()
	{
		return  PlayerPrefs.GetInt ("Tire");
	}

	// Theme
	public static void setTheme(int item)
	{
		// Selected theme from 0 to 3; the per-theme best and target slots, terrains and textures
		// are all chosen from it.
		PlayerPrefs.SetInt ("Theme", item);
	}
	
	public static int getTheme()
	{
		return  PlayerPrefs.GetInt ("Theme");
	}

	//Theme
	public static void setTheme1(string mode)
	{
		// Per-item strings under keys Theme1 to Theme4, empty until written.
		PlayerPrefs.SetString ("Theme1", mode); 
	}
	
	public static string getTheme1()
	{
		return PlayerPrefs.GetString ("Theme1");
	}
	public static void setTheme2(string mode)
	{
		PlayerPrefs.SetString ("Theme2", mode); 
	}
	
	public static string getTheme2()
	{
		return PlayerPrefs.GetString ("Theme2");
	}
	public static void setTheme3(string mode)
	{
		PlayerPrefs.SetString ("Theme3", mode); 
	}
	
	public static string getTheme3()
	{
		return PlayerPrefs.GetString ("Theme3");
	}
	public static void setTheme4(string mode)
	{
		PlayerPrefs.SetString ("Theme4", mode); 
	}
	
	public static string getTheme4()
	{
		return PlayerPrefs.GetString ("Theme4");
	}

	//Car
	public static void setCar1(string mode)
	{
		// Per-item strings under keys Car1 to Car4, empty until written.
		PlayerPrefs.SetString ("Car1", mode); 
	}
	
	public static string getCar1()
	{
		return PlayerPrefs.GetString ("Car1");
	}
	public static void setCar2(string mode)
	{
		PlayerPrefs.SetString ("Car2", mode); 
	}
	
	public static string getCar2()
	{
		return PlayerPrefs.GetString ("Car2");
	}
	public static void setCar3(string mode)
	{
		PlayerPrefs.SetString ("Car3", mode); 
	}
	
	public static string getCar3()
	{
		return PlayerPrefs.GetString ("Car3");
	}
	public static void setCar4(string mode)
	{
		PlayerPrefs.SetString ("Car4", mode); 
	}
	
	public static string getCar4()
	{
		return PlayerPrefs.GetString ("Car4");
	}


	//Engine
	
	public static void setEngine1(string mode)
	{
		// Per-item strings under keys Engine1 to Engine3, empty until written.
		PlayerPrefs.SetString ("Engine1", mode); 
	}

	public static string getEngine1()
	{
		return PlayerPrefs.GetString ("Engine1");
	}

	public static void setEngine2(string mode)
	{
		PlayerPrefs.SetString ("Engine2", mode); 
	}
	
	public static string getEngine2()
	{
		return PlayerPrefs.GetString ("Engine2");
	}

	public static void setEngine3(string mode)
	{
		PlayerPrefs.SetString ("Engine3", mode); 
	}
	
	public static string getEngine3()
	{
		return PlayerPrefs.GetString ("Engine3");
	}

	//Tire
	
	public static void setTire1(string mode)
	{
		// Per-item strings under keys Tire1 to Tire3, empty until written.
		PlayerPrefs.SetString ("Tire1", mode); 
	}
	
	public static string getTire1()
	{
		return PlayerPrefs.GetString ("Tire1");
	}
	
	public static void setTire2(string mode)
	{
		PlayerPrefs.SetString ("Tire2", mode); 
	}
	
	public static string getTire2()
	{
		return PlayerPrefs.GetString ("Tire2");
	}
	
	public static void setTire3(string mode)
	{
		PlayerPrefs.SetString ("Tire3", mode); 
	}
	
	public static string getTire3()
	{
		return PlayerPrefs.GetString ("Tire3");
	}
}
