// Builds the game's scenes in code, as Unity's scene files would hold them: objects carrying the
// game's scripts, every field that the scripts read set, and blank placeholders for the art.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Each builder is registered under the scene name that Engine.Load and the load command use;
	/// Main loads menuScene first.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("menuScene", Menu);
		Engine.RegisterScene("gameScene", Game);
		Engine.RegisterScene("previewScene", Preview);
	}

	static void Menu()
	{
		// The camera carries the MainCamera tag, as in the game scene.
		var camera = Make("MainCamera", null, "MainCamera");
		camera.AddComponent<Camera>();
		var canvas = Ui("Canvas", null).transform;
		var logo = Ui("LogoScreen", canvas);
		// The menu screen starts hidden while the logo screen shows.
		var screen = Ui("MenuScreen", canvas, false).transform;
		var menu = Make("MenuControl", null).AddComponent<menuUiControl>();
		menu.logoScreen = logo;
		menu.menuScreen = screen.gameObject;
		// The four main button images are stored in the order Garage, Shop, Themes, Leaderboard.
		menu.mainBut = new[] { "Garage", "Shop", "Themes", "Leaderboard" }.Select(n => Ui(n + "Button", screen).AddComponent<Image>()).ToArray();
		// Five rider models, Rider0 to Rider4, each with its own material and texture.
		menu.cars = Enumerable.Range(0, 5).Select(i => Model("Rider" + i, null, Mat("Rider" + i, Tex("Rider" + i)))).ToArray();
		// Numbering starts at 1, giving BuyRider1 to BuyRider4, so rider 0 has no buy button and
		// no lock.
		menu.carBuyBut = Buttons("BuyRider", 1, 4, screen);
		menu.carLock = Enumerable.Range(1, 4).Select(i => Ui("LockRider" + i, screen)).ToArray();
		// Engines and tires each get three buy buttons, BuyEngine1 to BuyEngine3 and BuyTire1 to
		// BuyTire3.
		menu.engineBuyBut = Buttons("BuyEngine", 1, 3, screen);
		menu.tireBuyBut = Buttons("BuyTire", 1, 3, screen);
		menu.themeBuyBut = Buttons("BuyTheme", 1, 4, screen);
		menu.themeBut = Buttons("Theme", 1, 4, screen);
		menu.themeLock = Enumerable.Range(1, 4).Select(i => Ui("LockTheme" + i, screen)).ToArray();
		// The loading text sits on the canvas rather than the menu screen, so it can show while
		// the menu screen is hidden.
		menu.loadText = Label("LoadText", canvas, "LOADING...");
		menu.curCoin = Label("CoinText", screen, "0");
		menu.soundToggle = Ui("SoundToggle", screen).AddComponent<Toggle>();
		menu.exitScreen = Ui("ExitDialog", canvas, false);
		Label("ExitQuestion", menu.exitScreen.transform, "EXIT GAME?");
		menu.pgBar = Ui("Spinner", canvas);
		var sound = Make("MenuSound", null).AddComponent<menusound>();
		// Each sound group gets a clip named after the sound, so a lookup by name finds it.
		foreach (var name in new[] { "button", "select" })
			sound.sound_List.Add(new menusound.SoundGroup { soundName = name, audioClip = new AudioClip { name = name } });
		// In the menu the table goes under the menu screen and starts active.
		LeaderBoard(false, camera, canvas, screen);
	}

	static void Game()
	{
		Make("GameAttribute", null).AddComponent<GameAttribute>();

		// The rig is the camera's parent and also becomes mainController.cameraPar.
		var rig = Make("CameraControll", null);
		var camera = Make("MainCamera", rig.transform, "MainCamera");
		camera.AddComponent<Camera>();
		var view = camera.AddComponent<CameraMove>();
		// The index in Select names the points MovePoint0 to MovePoint2; each point is placed
		// relative to the rig.
		view.movePath = new[] { new Vector3(-25, 2, -10), new Vector3(-15, 4, -20), new Vector3(0, 2, -10) }.Select((p, i) => Point("MovePoint" + i, rig, p)).ToArray();
		view.lookPath = new[] { new Vector3(-15, 0, 5), new Vector3(-15, 0, 5), new Vector3(-30, 0, 5) }.Select((p, i) => Point("LookPoint" + i, rig, p)).ToArray();
		view.lookTarget = Make("LookTarget", rig.transform).transform;

		var main = Make("MainController", null).AddComponent<mainController>();
		// The hero materials start with no texture; the HeroTex arrays below hold the textures,
		// one per rider.
		main.heroMat = Mat("Hero", null);
		main.heroMat2 = Mat("Hero2", null);
		// Five textures, matching the menu's five riders Rider0 to Rider4.
		main.HeroTex = Enumerable.Range(0, 5).Select(i => Tex("Rider" + i)).ToArray();
		main.HeroTex2 = Enumerable.Range(0, 5).Select(i => Tex("Rider" + i + "Helmet")).ToArray();
		// The single entry is the rider prefab built by Rider.
		main.cars = new[] { Rider(main.heroMat) };
		main.stoneMat = Mat("Stone", null);
		main.grassMat = Mat("Grass", null);
		main.stoneTex = Enumerable.Range(0, 4).Select(i => Tex("Stone" + i)).ToArray();
		main.grassTex = Enumerable.Range(0, 4).Select(i => Tex("Grass" + i)).ToArray();
		main.terrainPar = Make("Terrains", null);
		main.terrains = Enumerable.Range(0, 4).Select(i => Make("Terrain" + i, main.terrainPar.transform)).ToArray();
		// Each terrain gets two grass parts, placed at local x 0 and 600. For example, Terrain2
		// gets Terrain2Part0 and Terrain2Part1.
		foreach (var terrain in main.terrains)
			for (int s = 0; s < 2; s++)
				Model(terrain.name + "Part" + s, terrain.transform, main.grassMat).transform.localPosition = new Vector3(600 * s, 0, 0);
		// Four stone strips sit at the scene root, not under Terrains.
		main.strip = Enumerable.Range(0, 4).Select(i => Model("Strip" + i, null, main.stoneMat)).ToArray();
		main.cameraPar = rig;

		var sound = Make("SoundManager", null);
		// The AudioSource sits on the same object as SoundManager.
		sound.AddComponent<AudioSource>();
		var sounds = sound.AddComponent<SoundManager>();
		foreach (var name in new[] { "batterylow", "jump", "coin", "fuel", "curve" })
			sounds.sound_List.Add(new SoundManager.SoundGroup { soundName = name, audioClip = new AudioClip { name = name } });

		var canvas = Ui("Canvas", null).transform;
		var ui = Make("GameUi", null).AddComponent<GameUiControll>();
		var top = Ui("TopPanel", canvas).transform;
		ui.topPanel = top.gameObject;
		ui.Distance = Label("DistanceText", top, "");
		ui.Coin = Label("CoinText", top, "0");
		// 20 is the size that GameUiControll's coin pulse returns to after enlarging the label to
		// 25.
		ui.Coin.fontSize = 20;
		var bar = Ui("EnergyBar", top);
		ui.lifeSlider = bar.AddComponent<Slider>();
		// The energy slider starts full.
		ui.lifeSlider.value = 1;
		ui.lifeSliderClor = Ui("EnergyFill", bar.transform).AddComponent<Image>();
		ui.bottomPanel = Ui("BottomPanel", canvas);
		// The five control buttons are not stored on any field; a click command finds them by
		// name.
		foreach (var name in new[] { "Accelerate", "Brake", "Reverse", "Jump", "Pause" })
			Ui(name + "Button", ui.bottomPanel.transform).AddComponent<Button>();
		ui.gameOverScreen = Ui("GameOverScreen", canvas, false);
		// The labels are stored in this order, and GameUiControll writes indexes 0 to 4 as coins,
		// total, distance, best and cause.
		ui.gameOverText = new[] { "Coins", "Total", "Distance", "Best", "Cause" }.Select(n => Label("GameOver" + n, ui.gameOverScreen.transform, "")).ToArray();
		ui.pauseScreen = Ui("PauseScreen", canvas, false);
		ui.soundToggle = Ui("SoundToggle", ui.pauseScreen.transform).AddComponent<Toggle>();
		ui.loadScreen = Ui("LoadScreen", canvas, false);
		// The board starts at (0, 6, 8); GameUiControll hides it in Start and moves it ahead of
		// the rider when a best is near.
		ui.bestDistBoard = Make("BestBoard", null);
		ui.bestDistBoard.transform.position = new Vector3(0, 6, 8);
		ui.txtmesh = ui.bestDistBoard.AddComponent<TextMesh>();
		// These notices start hidden and are turned on for a few seconds during a run.
		ui.bestTarget = Label("BestTargetText", canvas, "YOUR BEST AHEAD", false).gameObject;
		ui.showLevelFinish = Label("LevelFinishText", canvas, "TARGET REACHED", false).gameObject;
		ui.fuelLowAlert = Label("FuelLowAlert", canvas, "LOW ENERGY", false).gameObject;
		ui.marryChrismas = Ui("HolidayBanner", canvas, false);
		ui.Chrismas = Label("HolidayText", ui.marryChrismas.transform, "", false);
		ui.mainCamera = camera;

		var collectibles = Make("PrefabManager", null).AddComponent<prefabManager>();
		// Range(1, 10) passed to Group builds Group1 to Group10.
		collectibles.groups = Enumerable.Range(1, 10).Select(Group).ToArray();
		Make("Controls", null).AddComponent<buttonManager>();
		// In the game the table goes straight under the canvas and starts hidden.
		LeaderBoard(true, camera, canvas, canvas);
		Make("Ground", null).AddComponent<Collider>();
		// The Curve object carries the curve tag, matching the curve sound name.
		Make("Curve", null, "curve").AddComponent<Collider>();
	}

	static void Preview()
	{
		var preview = Make("Preview", null).AddComponent<PreviewScript>();
		preview.rainPrefab = Model("Rain", null, Art("Rain"));
		// The snow model starts inactive while the rain model is active.
		preview.snowPrefab = Model("Snow", null, Art("Snow"), "Untagged", false);
	}

	/// <summary>The rider prefab that mainController spawns: body, six wheels, particles, animation, neck.</summary>
	static GameObject Rider(Material hero)
	{
		var rider = Model("Rider", null, hero);
		rider.AddComponent<Rigidbody>();
		var car = rider.AddComponent<carController>();
		// The six wheels are children of the rider, and the collider array keeps the same order,
		// so index 0 is FrontL in both arrays.
		var wheels = new[] { "FrontL", "FrontR", "BackL", "BackR", "CenterF", "CenterB" }.Select(n => Make("Wheel" + n, rider.transform)).ToArray();
		var colliders = wheels.Select(w => w.AddComponent<WheelCollider>()).ToArray();
		(car.frontL, car.frontR, car.backL, car.backR, car.centerF, car.centerB) = (colliders[0], colliders[1], colliders[2], colliders[3], colliders[4], colliders[5]);
		(car.frontwheelL, car.frontwheelR, car.backwheelL, car.backwheelR, car.centerWheelF, car.centerWheelB) = (wheels[0], wheels[1], wheels[2], wheels[3], wheels[4], wheels[5]);
		car.accParticles = Model("AccParticles", rider.transform, Art("AccParticles"), "Untagged", false);
		var animation = rider.AddComponent<Animation>();
		var clips = new Dictionary<string, AnimationClip>();
		// Each clip is added to the Animation and kept in the dictionary, so the sets below use
		// the same clip objects.
		foreach (var name in new[] { "Run", "Jump1", "Jump2", "Death", "Win", "Idle", "DeathIdle" })
			animation.AddClip(clips[name] = new AnimationClip { name = name }, name);
		var states = rider.AddComponent<animationControll>();
		animationControll.AnimationSet Set(string name) => new animationControll.AnimationSet { animation = clips[name] };
		(states.run, states.jump1, states.jump2, states.dead1, states.win, states.idle, states.deathIdle) =
			(Set("Run"), Set("Jump1"), Set("Jump2"), Set("Death"), Set("Win"), Set("Idle"), Set("DeathIdle"));
		var neck = Make("Neck", rider.transform);
		neck.AddComponent<Collider>();
		neck.AddComponent<neckCollider>();
		// The rider is built in full before Engine.MakePrefab is called; the same object is
		// returned for main.cars.
		Engine.MakePrefab(rider);
		return rider;
	}

	/// <summary>Collectible group N: six coins, a fuel can and the invisible trigger EpN that moves the group on.</summary>
	static GameObject Group(int n)
	{
		var group = Make("Group" + n, null);
		// Items 1 to 6 are coins tagged coin, item 7 is a fuel can tagged diesal, and item 8 is
		// the Ep trigger tagged ep, which has no art.
		for (int i = 1; i <= 8; i++)
		{
			var item = i <= 6 ? Model("Coin" + n + "_" + i, group.transform, Art("Coin"), "coin") : i == 7 ? Model("Fuel" + n, group.transform, Art("Fuel"), "diesal") : Make("Ep" + n, group.transform, "ep");
			item.AddComponent<Collider>();
			// Every item gets a Collider, but the Ep trigger gets no coinScript.
			if (i < 8)
				item.AddComponent<coinScript>();
		}
		return group;
	}

	/// <summary>The leaderboard: its rows, own-player panel, sign-in alert, "You Reached" banner and six rival boards.</summary>
	static void LeaderBoard(bool gameScreen, GameObject camera, Transform canvas, Transform screen)
	{
		// The table is active only in the menu, where gameScreen is false.
		var table = Ui("LeaderboardTable", screen, !gameScreen).transform;
		var board = Make("LeaderBoard", null).AddComponent<LeaderBoardControll>();
		board.gameScreen = gameScreen;
		board.Camera = camera;
		board.UserNameText = Enumerable.Range(1, 5).Select(i => Label("RowName" + i, table, "")).ToArray();
		board.UserScoreText = Enumerable.Range(1, 5).Select(i => Label("RowScore" + i, table, "")).ToArray();
		board.userProfileTexture = Enumerable.Range(1, 5).Select(i => Ui("RowPhoto" + i, table).AddComponent<RawImage>()).ToArray();
		board.MyNameText = Label("MyName", table, "");
		board.MyScoreText = Label("MyScore", table, "");
		board.MyRankText = Label("MyRank", table, "");
		board.MyProfileTexture = Ui("MyPhoto", table).AddComponent<RawImage>();
		board.lbAlert = Label("LeaderboardAlert", canvas, "LEADERBOARD UNAVAILABLE").gameObject;
		board.board2D = Ui("ReachedBanner", canvas, false);
		board.BoardNameText = Label("ReachedName", board.board2D.transform, "");
		board.BoardProfileTexture2D = Ui("ReachedPhoto", board.board2D.transform).AddComponent<RawImage>();
		// Six rival board materials, RivalBoard0 to RivalBoard5; each board model takes its
		// material's name.
		board.profileBoardMaterial = Enumerable.Range(0, 6).Select(i => Mat("RivalBoard" + i, null)).ToArray();
		board.board = board.profileBoardMaterial.Select(m => Model(m.name, null, m)).ToArray();
	}

	static GameObject Make(string name, Transform parent, string tag = "Untagged", bool active = true)
	{
		// The tag defaults to Untagged and the object is active unless told otherwise.
		var go = new GameObject(name) { tag = tag };
		go.transform.parent = parent;
		go.SetActive(active);
		return go;
	}

	static GameObject Ui(string name, Transform parent, bool active = true)
	{
		// The RectTransform marks the object as UI, which is why Show lists it even with no
		// described component.
		var go = new GameObject(name, typeof(RectTransform));
		go.transform.parent = parent;
		go.SetActive(active);
		return go;
	}

	static Text Label(string name, Transform parent, string text, bool active = true)
	{
		var label = Ui(name, parent, active).AddComponent<Text>();
		label.text = text;
		return label;
	}

	/// <summary>
	/// Names run from the start number upward; for example, from 1 with count 3 gives name1 to
	/// name3.
	/// </summary>
	static Button[] Buttons(string name, int from, int count, Transform parent) =>
		Enumerable.Range(from, count).Select(i => Ui(name + i, parent).AddComponent<Button>()).ToArray();

	static GameObject Model(string name, Transform parent, Material material, string tag = "Untagged", bool active = true)
	{
		var go = Make(name, parent, tag, active);
		go.AddComponent<MeshRenderer>().material = material;
		return go;
	}

	static Transform Point(string name, GameObject parent, Vector3 local)
	{
		var point = Make(name, parent.transform).transform;
		point.localPosition = local;
		return point;
	}

	/// <summary>
	/// Each texture is 1 by 1 and has only a name.
	/// </summary>
	static Texture Tex(string name) => new Texture { name = name, width = 1, height = 1 };

	static Material Mat(string name, Texture texture) => new Material { name = name, mainTexture = texture };

	/// <summary>A blank placeholder for a piece of art that has none here.</summary>
	static Material Art(string name) => Mat(name, Tex(name));
}
