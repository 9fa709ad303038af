/*
 * Build makes every object of the game's scene in code. Engine.LoadScene runs it through
 * Engine.sceneBuilder at start and again after each Application.LoadLevel, so each load gets fresh
 * objects while the scripts' static fields carry over. Small helpers each make a named, tagged
 * object at a position or add one part to it (renderer and material, sphere collider, label,
 * sprite, looping tone) and return it, so calls chain. Shot and particle templates are left
 * inactive, and objects are wired to one another through the scripts' public fields. Replay's
 * Start expects the Backdrop Strip's script to have started first, so the strip is made ahead of
 * the Replay button.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's scene, built in code as the engine would load it: every script of src/ on an object,
/// with the fields, tags and references its code implies. Prefabs are inactive templates.
/// </summary>
public static class Scene
{
	/// <summary>
	/// With the defaults, the object sits at the origin and carries the tag "Untagged".
	/// </summary>
	static GameObject Make(string name, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	/// <summary>
	/// Each float value goes to SetFloat; any other value is cast to Color. A number must therefore
	/// be written as a float literal, such as 0f, because a boxed int fails that cast with an
	/// InvalidCastException.
	/// </summary>
	static Material Material(string name, params (string property, object value)[] values)
	{
		Material m = new Material(name);
		foreach (var (property, value) in values)
		{
			if (value is float f)
				m.SetFloat(property, f);
			else
				m.SetColor(property, (Color)value);
		}
		return m;
	}

	/// <summary>
	/// The same Material instance is handed to several objects below, for example spinner on the
	/// Player, the Shield Trim and the Shield Glow.
	/// </summary>
	static GameObject Paint(GameObject o, Material material)
	{
		o.AddComponent<Renderer>().sharedMaterial = material;
		return o;
	}

	/// <summary>
	/// Only the Player passes a centreZ (2 with radius 0.7), so its collider sits off the object's
	/// origin; every other sphere here is centred on its object.
	/// </summary>
	static GameObject Sphere(GameObject o, float radius, float centreZ = 0)
	{
		Collider c = o.AddComponent<Collider>();
		c.radius = radius;
		c.center = new Vector3(0, 0, centreZ);
		return o;
	}

	/// <summary>
	/// The tutorial texts and the Back label pass alpha 0, so they start hidden: Host.Display lists
	/// only labels whose alpha is above 0.
	/// </summary>
	static UILabel Label(string name, string text, float alpha = 1f)
	{
		UILabel label = Make(name).AddComponent<UILabel>();
		label.text = text;
		label.alpha = alpha;
		return label;
	}

	static UISprite Sprite(string name, float alpha = 1f)
	{
		UISprite sprite = Make(name).AddComponent<UISprite>();
		sprite.alpha = alpha;
		return sprite;
	}

	// A generated tone is the blank placeholder for the music and the hit sound.
	static float[] Tone(float hertz, float seconds)
	{
		// Samples are generated at 44100 a second, the AudioSource's default frequency, at half
		// amplitude. For example, Tone(880, 0.2f) gives 8820 samples. Each music tone lasts 4 s at
		// 110, 165 or 220 Hz, so it holds a whole number of cycles (440, 660, 880) and loops
		// without a break in the wave.
		return Enumerable.Range(0, (int)(44100 * seconds)).Select(i => 0.5f * (float)Math.Sin(2 * Math.PI * hertz * i / 44100)).ToArray();
	}

	/// <summary>
	/// The source loops but is not started; only the two title tracks are played, below.
	/// </summary>
	static AudioSource Music(string name, float hertz)
	{
		AudioSource source = Make(name).AddComponent<AudioSource>();
		source.clip = Tone(hertz, 4);
		source.loop = true;
		return source;
	}

	/// <summary>
	/// LoadScene enables only objects whose activeSelf is true, Frame starts and updates only those
	/// active in hierarchy, and Physics skips inactive ones. A template therefore runs no script
	/// and collides with nothing.
	/// </summary>
	static GameObject Prefab(GameObject o)
	{
		o.SetActive(false);
		return o;
	}

	public static void Build()
	{
		// Opaque black is the starting value of every colour property set in this method.
		Color blank = new Color(0, 0, 0, 1);
		Material spinner = Material("Spinner", ("_Base_Colour", blank), ("_Emissive", 1.5f));
		Material power = Material("Power", ("_Base_Colour", blank), ("_Alpha", 0f));
		Material shooter = Material("Shooter", ("_Base_Colour", blank), ("_Emissive", 0f));
		Material shotMaterial = Material("Shot", ("_Base_Colour", blank));
		// The three equalisers below share this one material.
		Material equaliser = Material("Equaliser", ("_Equlizer_1", 1f), ("_Equlizer_2", 1f), ("_Equlizer_3", 1f), ("_Kill_Switch", 1f), ("_Colour", blank));

		GameObject camera = Make("Camera", 0, 10, -10);
		camera.AddComponent<Camera_Movment_Play>();
		GameObject background = Paint(Make("Background", 0, -20), Material("Background", ("_Colours", blank), ("_Colour_2", blank)));

		AudioSource titleTrack = Music("Title Music", 110);
		AudioSource titleTrack2 = Music("Title Music 2", 165);
		AudioSource gameplayTrack = Music("Gameplay Music", 220);
		titleTrack.Play();
		titleTrack2.Play();

		// The base at the centre, the player's turning shield and the pieces that follow it.
		GameObject baseObject = Sphere(Paint(Make("Base", tag: "Base1"), Material("Base", ("_DiffuseColor", blank))), 0.8f);
		// A shot carrying Enemy_Script or Enemy_Script1 that touches this radius-0.8 sphere costs
		// a health point in Base_1. The Health Shot carries neither script, so it costs none.
		baseObject.AddComponent<Base_1>();
		GameObject baseTriangle = Paint(Make("Base Triangle"), Material("Base Triangle", ("_DiffuseColor", blank)));
		GameObject baseSquare = Paint(Make("Base Square"), Material("Base Square", ("_DiffuseColor", blank)));
		Paint(Make("Base Light"), Material("Base Light", ("_Emissive", 1f))).AddComponent<Light_Script>();
		Make("Base Glow").AddComponent<ScalePulse>();
		GameObject player = Sphere(Paint(Make("Player", tag: "Player1"), spinner), 0.7f, 2f);
		player.AddComponent<Object_Movement1>();
		// The trim turns opposite to the player at speed 300. Neither it nor the Shield Glow has a
		// collider.
		Object_Movement2 trim = Paint(Make("Shield Trim", tag: "Player1"), spinner).AddComponent<Object_Movement2>();
		trim.rotateTheOtherWay = true;
		trim.roationSpeed = 300;
		Paint(Make("Shield Glow", tag: "Player1"), spinner).AddComponent<Object_Movement5>();

		// Power-ups already in the scene.
		Sphere(Paint(Make("Power Shield", tag: "shield2"), power), 1.2f).AddComponent<Object_Movement3>();
		Sphere(Paint(Make("Blast", tag: "Bullet"), power), 1.2f).AddComponent<Object_Movement4>();
		GameObject longBlast = Sphere(Paint(Make("Blast Long", tag: "Bullet"), power), 1.2f);
		// Blast Long is the only power-up given a Rigidbody, made kinematic.
		longBlast.AddComponent<Rigidbody>().isKinematic = true;
		longBlast.AddComponent<Object_Movement6>();
		Sphere(Paint(Make("Blast Early", tag: "Bullet"), power), 1.2f).AddComponent<Object_Movement7>().goesEarly = true;

		// Prefabs: hit particles and the three kinds of shot.
		GameObject hitParticle = Prefab(Paint(Make("Hit Particle"), Material("Hit", ("_Base_Colour", blank))));
		GameObject destroyer = Prefab(Paint(Make("Destroyer", tag: "Dpaddle"), Material("Destroyer", ("_Base_Colour", blank))));
		// The Shot has a Rigidbody, so Engine.Physics moves it by its velocity. It also carries a
		// short 880 Hz hit tone and is aimed at the base's transform.
		GameObject shot = Prefab(Sphere(Paint(Make("Shot", tag: "Bullet"), shotMaterial), 0.2f));
		shot.AddComponent<Rigidbody>();
		shot.AddComponent<AudioSource>().clip = Tone(880, 0.2f);
		Enemy_Script1 shotScript = shot.AddComponent<Enemy_Script1>();
		shotScript.center = baseObject.transform;
		shotScript.hitParticle = hitParticle;
		// The Plain Shot has no AudioSource, unlike the other two shot templates.
		GameObject plainShot = Prefab(Sphere(Paint(Make("Plain Shot", tag: "Bullet"), shotMaterial), 0.2f));
		plainShot.AddComponent<Rigidbody>();
		Enemy_Script plainScript = plainShot.AddComponent<Enemy_Script>();
		plainScript.center = baseObject.transform;
		plainScript.hitParticle = hitParticle;
		GameObject healthShot = Prefab(Sphere(Paint(Make("Health Shot", tag: "Bullet"), shotMaterial), 0.2f));
		healthShot.AddComponent<Rigidbody>();
		healthShot.AddComponent<AudioSource>();
		Enemy_Script_2 healthScript = healthShot.AddComponent<Enemy_Script_2>();
		healthScript.Self = healthShot;
		healthScript.destroyedEffect = hitParticle;

		// Six launchers on a circle; the health shot comes from the one that joins at SUPER HUMAN.
		GameObject[] projectiles = { shot, plainShot, healthShot, shot, plainShot, plainShot };
		GameObject[] launchers = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			// The launchers are spaced 60 degrees apart on a circle of radius 6 about the base.
			// For example, i = 1 gives about (5.2, 0, 3), and i = 3 gives (0, 0, -6).
			float angle = i * (float)Math.PI / 3;
			// All six launchers share the shooter material, and each launcher's own object is its
			// flasher.
			launchers[i] = Paint(Make("Launcher " + (i + 1), 6 * (float)Math.Sin(angle), 0, 6 * (float)Math.Cos(angle)), shooter);
			Enemy_Block_Destoryer launcher = launchers[i].AddComponent<Enemy_Block_Destoryer>();
			launcher.projectile = projectiles[i];
			launcher.world = baseObject.transform;
			launcher.flasher = launchers[i];
		}

		// Equalisers and the backdrop strip.
		GameObject[] equalisers = new[] { "Circle Eq", "Triangle Eq", "Square Eq" }.Select(n => Paint(Make(n), equaliser)).ToArray();
		foreach (GameObject eq in equalisers)
			eq.AddComponent<EqualiserScript>().musicPlaying = gameplayTrack;
		Paint(Make("Test Eq"), Material("Test Eq", ("_Equlizer_1", 0f), ("_Equlizer_2", 0f), ("_Equlizer_3", 0f))).AddComponent<Equliser_Test>();
		// The zValue settings -1.5, -0.5, 0.5 and 1.5 centre the four bars on 0. Each bar gets its
		// own 1024-sample buffer fed from the first title track.
		for (int i = 0; i < 4; i++)
		{
			Menu_Equlizer bar = Make("Menu Bar " + (i + 1)).AddComponent<Menu_Equlizer>();
			bar.musicPlaying2 = titleTrack;
			bar.samples2 = new float[1024];
			bar.offset = -1;
			bar.zValue = i - 1.5f;
		}
		Equaliser_Movment strip = Make("Backdrop Strip", 0, -6).AddComponent<Equaliser_Movment>();
		strip.CircleEq = equalisers[0];
		strip.TriangleEq = equalisers[1];
		strip.SquareEq = equalisers[2];
		strip.EQ = equalisers;
		strip.Spinners = Enumerable.Range(1, 13).Select(i => Make("Backdrop Spinner " + i)).ToArray();
		// These counts must match the lengths of EQ (3) and Spinners (13) if either array changes.
		strip.amountOfEqulizers = 3;
		strip.amountOfSpinners = 13;

		Change_Colour_Script colours = Make("Colours").AddComponent<Change_Colour_Script>();
		colours.Background = background;
		colours.Base1 = baseObject;
		colours.Base1Triangle = baseTriangle;
		colours.Base1Square = baseSquare;
		colours.Equalisers = equalisers;
		colours.Shooter_1 = launchers[0];
		colours.Base_1_Splosion = Paint(Make("Base Explosion"), Material("Explosion", ("_Base_Colour", blank)));
		colours.particleHit = hitParticle;
		colours.Destoroyer = destroyer;
		// 32 placeholder themes of ten colours each.
		for (int t = 1; t <= 32; t++)
			typeof(Change_Colour_Script).GetField("Change" + t).SetValue(colours, Enumerable.Range(0, 10).Select(k => new Color((t * 7 + k * 3) % 32 / 31f, (t * 3 + k * 5) % 32 / 31f, (t * 5 + k * 7) % 32 / 31f)).ToArray());

		// Title and tutorial.
		GameObject tutorial = Make("Tutorial");
		Main_Menu menu = Make("Main Menu").AddComponent<Main_Menu>();
		menu.mainmenuWipe = Paint(Make("Menu Wipe"), Material("Wipe", ("_power", 0f), ("_Colours", blank)));
		menu.mainMenu1 = Label("Title", "SHIELD THE BASE");
		menu.mainMenu2 = Label("Press Play", "Press Space, Up or Play");
		menu.mainMenu3 = Sprite("Title Logo");
		menu.backgroundMove = background;
		menu.Menupartcle1 = Make("Menu Particles 1");
		menu.Menupartcle2 = Make("Menu Particles 2");
		menu.Menupartcle3 = Make("Menu Particles 3");
		menu.Menupartcle4 = Make("Menu Particles 4");
		// The tutorial text starts hidden, like the hints below.
		menu.mainTutorial1 = Label("Tutorial Text", "Spin the shield to block the shots", 0f);
		menu.mainmenuGradient = Sprite("Menu Gradient");
		menu.tutorialObject = tutorial;
		menu.titleTrack = titleTrack;
		menu.titleTrack2 = titleTrack2;
		menu.gameplaytrack = gameplayTrack;
		// The variable is reused, so each tutorial script is given the label of its own object.
		UILabel hint = Label("Hint Left", "Hold Left or A", 0f);
		hint.gameObject.AddComponent<Tutorial>().tutorial1 = hint;
		hint = Label("Hint Right", "Hold Right or D", 0f);
		hint.gameObject.AddComponent<Tutorial1>().tutorial11 = hint;
		hint = Label("Hint Touch", "Or touch a side of the screen", 0f);
		hint.gameObject.AddComponent<Tutorial2>().tutorial12 = hint;
		hint = Label("Hint Block", "Blocks raise the multiplier", 0f);
		hint.gameObject.AddComponent<Tutorial3>().tutorial22 = hint;
		hint = Label("Hint Base", "Shots that reach the base cost health", 0f);
		hint.gameObject.AddComponent<Tutorial4>().tutorial3 = hint;
		hint = Label("Hint Health", "Health shots restore it", 0f);
		hint.gameObject.AddComponent<Tutorial5>().tutorial4 = hint;
		hint = Label("Hint Last", "Hold out as long as you can", 0f);
		hint.gameObject.AddComponent<Tutorial6>().tutorial5 = hint;
		UISprite icon = Sprite("Hint Keys", 0f);
		icon.gameObject.AddComponent<Tutorial7>().tutorial1 = icon;
		icon = Sprite("Hint Shield", 0f);
		icon.gameObject.AddComponent<Tutorial8>().tutorial3 = icon;
		// The hints are the tutorial's children: hiding it hides them.
		foreach (GameObject o in Engine.objects.Where(o => o.name.StartsWith("Hint ")))
			o.transform.parent = tutorial.transform;
		Make("Menu Script").AddComponent<Menu_Script>().Player = player;

		// Labels in play and at the round's end.
		Label("Score", "").gameObject.AddComponent<UI_Score>();
		Label("Final Score", "").gameObject.AddComponent<UI_Score1>();
		Label("Multiplier", "").gameObject.AddComponent<UI_Score2>();
		Label("Time", "").gameObject.AddComponent<UI_Time>();
		Label("High Score", "").gameObject.AddComponent<UI_HighScore>();
		Label("First High Score", "").gameObject.AddComponent<UI_HighScore1>();
		Label("Best Multiplier", "").gameObject.AddComponent<UI_HighScore2>();
		// The difficulty label is given all six launchers.
		Label("Difficulty", "").gameObject.AddComponent<Difficulty_Label>().enemySpawners = launchers;
		Label("Shape", "").gameObject.AddComponent<Shape_Label>();

		// Buttons.
		Sprite("Difficulty Left").gameObject.AddComponent<Change_Difficulty>().buttonIconLeft = true;
		Sprite("Difficulty Right").gameObject.AddComponent<Change_Difficulty>();
		Sprite("Shape Left").gameObject.AddComponent<Shape_Button>().buttonIconLeft = true;
		Sprite("Shape Right").gameObject.AddComponent<Shape_Button>();
		// Replay's Start uses mainMenu to start the tutorial's hand-over when a replay has
		// reloaded the scene.
		GameObject replay = Sprite("Replay").gameObject;
		replay.AddComponent<Replay>().mainMenu = menu;
		replay.AddComponent<MoveReplay>();
		Sprite("Invert").gameObject.AddComponent<Invert_Controls>();
		Sprite("Reset High Score").gameObject.AddComponent<Reset_High_Score>();
		UILabel yes = Label("Reset Stats Yes", "Yes");
		yes.gameObject.AddComponent<Reset_Stats_Bro>();
		UILabel no = Label("Reset Stats No", "No");
		Stats_No statsNo = no.gameObject.AddComponent<Stats_No>();
		statsNo.yesLabel1 = yes;
		statsNo.NoLabel1 = no;
		// Back starts hidden, while Yes and No show.
		statsNo.BackLabel1 = Label("Stats Back", "Back", 0f);
		Sound_Mute_Button mute = Make("Mute").AddComponent<Sound_Mute_Button>();
		mute.soundOnSprite = Sprite("Sound On");
		mute.soundOffSprite = Sprite("Sound Off");
		Music_Slider sliders = Make("Sliders").AddComponent<Music_Slider>();
		sliders.playingMusic = gameplayTrack;
		// Host.Slide finds these two sliders by their names, "Volume Slider" and "Effects Slider".
		sliders.volumeSlider = Make("Volume Slider").AddComponent<UISlider>();
		sliders.soundFXSlider = Make("Effects Slider").AddComponent<UISlider>();
		UI_Options_Menu options = Make("Options").AddComponent<UI_Options_Menu>();
		options.optionsobject = Make("Settings Panel", -55.00467f, 0.860796f);
		options.statssobject = Make("Stats Panel", -45.00082f, 0.860796f);
		options.SettingsIcon = Sprite("Settings Icon").gameObject;
		options.MuteIcon = mute.gameObject;
		options.StatsIcon = Sprite("Stats Icon").gameObject;
		options.GameCenterIcon = Sprite("Leaderboard Icon").gameObject;
		Make("Credits").AddComponent<Credits>().Creditssobject = Make("Credits Panel", -50, 2.948908f);
		// The bottom icons start at y = -3, with a movement amount of 1.
		Make("Bottom Icons", 0, -3).AddComponent<Icons_At_The_Bottom>().movement_Amount = 1;

		// Scripts with empty bodies sit in the scene too.
		Make("UI Colour").AddComponent<Change_UI_Colour>();
		Make("Leaderboards").AddComponent<Game_Center_Leader_Boards>();
		Make("Game Over").AddComponent<Move_Game_Over>();
	}
}
