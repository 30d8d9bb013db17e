/*
 * Sets up the race scene from saved choices and scrolls the background. Start spawns the rider and
 * applies the rider and theme textures. It writes the engine drain rate and tire speed range into
 * GameAttribute, and shows only the selected theme's terrain and strip. During a run, each frame
 * moves the active terrain's two child strips by bgSpeed and leapfrogs them so the ground stays
 * continuous, in the direction set by ScrollBgState.
 */
using UnityEngine;
using System.Collections;

public class mainController : MonoBehaviour {

	public GameObject[] cars;
	public Material stoneMat;
	public Texture[] stoneTex;
	public Material grassMat;
	public Texture[] grassTex;
	public GameObject[] terrains;
	public GameObject terrainPar;
	public GameObject cameraPar;
	public GameObject[] strip;

	private bool scrollRightMove = true;
	private bool scrollLeftMove = true;
	private bool scrollStopMove = true;
	
	private Vector3 strip1, strip2;
	private bool firstTimeIn = true;
	private int StripLength = 600;
	private float TargetRight = -1000f;
	private float TargetLeft = 133.6f;
	public GameObject loadScreen;
	public Material heroMat,heroMat2;
	public Texture[] HeroTex;
	public Texture[] HeroTex2;
	private GameObject car;
	
	public static mainController instance;

	void Start () 
	{
		instance = this;
		initCar();
		initHeros();
		initThemes();
		initEngine();
		initTire();
		initterrains();
	}

	/// <summary>
	/// Reapplies the car, theme, tire and terrain setup when Button is pressed. It does not reapply
	/// the engine or rider textures, and initCar replaces the rider with a new one at the start.
	/// </summary>
	IEnumerator start()
	{
		initCar();
		initThemes();
		initTire();
		initterrains();
		yield return 0;
		
	}
	/// <summary>
	/// Activates terrain and strip i only when i matches the theme. It caches the local positions
	/// of the active terrain's first two children, which ScrollBG moves, so each terrain needs at
	/// least two children.
	/// </summary>
	private void initterrains()
	{
		for(int i = 0; i < terrains.Length; i++)
		{
			if(gameDb.getTheme() == i)
			{
				terrains[i].active = true;
				strip[i].active = true;
			}
			else
			{
				terrains[i].active = false;
				strip[i].active = false;
			}
		}
		strip1 = terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition;
		strip2 = terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition;
	}

	private void initTire()
	{
		// Indexed by tire level; level 1, for example, gives a minimum of 15 and a maximum of 40.
		float[] minSpeed = new float[]{10, 15, 20, 25};
		float[] maxSpeed = new float[]{30, 40, 50, 60};
		GameAttribute.instance.minSpeed = minSpeed[gameDb.getTire()];
		GameAttribute.instance.maxSpeed = maxSpeed[gameDb.getTire()];
	}

	private void initEngine()
	{
		// Lower values drain energy more slowly; level 3 drains 0.035 per second before the
		// fuelOff offset is added.
		float[] lifeVal = new float[]{0.08f, 0.07f, 0.05f, 0.035f};
		GameAttribute.instance.lifeVal = lifeVal[gameDb.getEngine()];
	}

	private void initThemes()
	{
		stoneMat.mainTexture = stoneTex[gameDb.getTheme()];
		grassMat.mainTexture = grassTex[gameDb.getTheme()];
	}

	private void initHeros()
	{
		heroMat.mainTexture = HeroTex[gameDb.getCurCar()];
		heroMat2.mainTexture = HeroTex2[gameDb.getCurCar()];
	}

	public void Button()
	{
		StartCoroutine(start());
	}

	private void initCar()
	{
		// The rider is always spawned from cars[0] at (0,2,5), turned 90 degrees about Y; the one
		// spawned before, if any, is removed.
		Quaternion carRot = Quaternion.Euler(0f,90f,0f);
		if(car != null)
			Destroy(car);
		car = Instantiate(cars[0],new Vector3(0,2,5),carRot);
	}
	void Update()
	{
		ScrollBG();
	}

	/// <summary>
	/// Moves the cached positions and writes them back at the end, so strip1 and strip2 must track
	/// the children. Moving right, each strip shifts left by bgSpeed per frame and, once at or past
	/// -1000, jumps to 600 right of the other strip; the other at -420 places it at 180. Moving
	/// left runs at half speed and wraps at 133.6 to 600 left of the other. Stop leaves the
	/// positions unchanged.
	/// </summary>
	private void ScrollBG()
	{
		if(GameAttribute.instance.isGameStart)
		{
			if(scrollRightMove)
			{
				if(terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition.x <= TargetRight)
				{
					strip1.x = terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition.x+StripLength;
				}
				else
				{
					strip1.x -= GameAttribute.instance.bgSpeed;
				}
				if(terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition.x <= TargetRight)
				{
					strip2.x = terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition.x+StripLength;
				}
				else
				{
					strip2.x -= GameAttribute.instance.bgSpeed;
				}
			}
			else if(scrollLeftMove)
			{
				if(terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition.x >= TargetLeft)
				{
					strip1.x = terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition.x-StripLength;
				}
				else
				{
					strip1.x += GameAttribute.instance.bgSpeed/2;
				}
				if(terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition.x >= TargetLeft)
				{
					strip2.x = terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition.x-StripLength;
				}
				else
				{
					strip2.x += GameAttribute.instance.bgSpeed/2;
				}
			}
			else if(scrollStopMove)
			{
			}
			terrains[gameDb.getTheme()].transform.GetChild(0).transform.localPosition = strip1;
			terrains[gameDb.getTheme()].transform.GetChild(1).transform.localPosition = strip2;
		}
	}

	/// <summary>
	/// 0 scrolls right, 1 scrolls left and 2 stops; any other value keeps the current mode. All
	/// three flags start true, so the right-moving branch wins until this is first called.
	/// </summary>
	public void ScrollBgState(int state)
	{
		if(state == 0)
		{
			scrollRightMove = true;
			scrollLeftMove = false;
			scrollStopMove = false;
		}
		else if(state == 1)
		{
			scrollRightMove = false;
			scrollLeftMove = true;
			scrollStopMove = false;
		}else if(state == 2)
		{
			scrollRightMove = false;
			scrollLeftMove = false;
			scrollStopMove = true;
		}
	}
}
