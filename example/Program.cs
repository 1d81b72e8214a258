// The host's part, as a Unity scene would hold it: builds the Menu from the real components with
// some saved keys, runs a few seconds of frames and prints what the Menu shows, then clicks its
// level-select button and runs frames until Level1 loads. There it builds the level: rings, pins
// that count them, the ring target, and a water button whose force object pushes the rings up
// onto the pins; it clicks the button until the level ends.
using System;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

	static void Main()
	{
		Engine.Reset();
		PlayerPrefs.SetInt("LevelSave2", 1);
		PlayerPrefs.SetInt("LevelSave3", 1);
		PlayerPrefs.SetInt("TrophyTrial1", 1);
		PlayerPrefs.SetInt("SecLv1", 120);

		new GameObject("MusicMenu").AddComponent<PersistentObject>();
		Add<MusicMenuStarter>("MusicStarter");
		var unlock = Add<UNLOCK>("LevelButtons");
		var buttons = new Button[13];
		for (int i = 2; i <= 12; i++)
		{
			buttons[i] = Add<Button>("Level" + i);
			buttons[i].interactable = false;
		}
		(unlock.OBJ2, unlock.OBJ3, unlock.OBJ4, unlock.OBJ5, unlock.OBJ6, unlock.OBJ7) = (buttons[2], buttons[3], buttons[4], buttons[5], buttons[6], buttons[7]);
		(unlock.OBJ8, unlock.OBJ9, unlock.OBJ10, unlock.OBJ11, unlock.OBJ12) = (buttons[8], buttons[9], buttons[10], buttons[11], buttons[12]);
		var trophies = Add<UnlockTrophy>("Trophies");
		trophies.OBJ1 = new GameObject("Trophy3");
		trophies.OBJ2 = new GameObject("Trophy2");
		trophies.OBJ3 = new GameObject("Trophy1");
		foreach (var t in new[] { trophies.OBJ1, trophies.OBJ2, trophies.OBJ3 }) t.SetActive(false);
		var stars = Add<power_GUI>("Stars");
		(stars.star1, stars.star2, stars.star3, stars.star4, stars.star5) =
			(new GameObject("Star1"), new GameObject("Star2"), new GameObject("Star3"), new GameObject("Star4"), new GameObject("Star5"));
		var countdown = Add<Countdown>("Countdown");
		countdown.HelthGUI = countdown.gameObject.AddComponent<GUIText>();
		countdown.OBJ = new GameObject("TimeUp");
		countdown.OBJ2 = new GameObject("TimeUpText");
		countdown.OBJ.SetActive(false);
		countdown.OBJ2.SetActive(false);
		var decor = new GameObject("Decor");
		foreach (var type in new[] { typeof(AWAKEGAME), typeof(AddBaner), typeof(IdleBehaviour), typeof(IdleBehaviour2),
			typeof(IdleBehaviourOne), typeof(IdleBehaviourTwo), typeof(scroling), typeof(TrigerOn) })
			decor.AddComponent(type);

		Engine.Run(3);
		Console.WriteLine("Menu after 3 s:");
		Console.Write("  unlocked levels:");
		for (int i = 2; i <= 12; i++) if (buttons[i].interactable) Console.Write(" " + i);
		Console.WriteLine();
		Console.Write("  trophies shown:");
		foreach (var t in new[] { trophies.OBJ3, trophies.OBJ2, trophies.OBJ1 }) if (t.activeSelf) Console.Write(" " + t.name);
		Console.WriteLine();
		Console.Write("  level 1 stars:");
		foreach (var s in new[] { stars.star1, stars.star2, stars.star3, stars.star4, stars.star5 }) if (s.activeSelf) Console.Write(" " + s.name);
		Console.WriteLine();
		Console.WriteLine("  countdown: " + countdown.HelthGUI.text);
		Console.WriteLine("  music playing: " + (bool)GameObject.Find("MusicMenu"));

		var camera = Add<Camera>("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		var fade = Add<FADEOUT>("Fade");
		fade.fadeTexture = new Texture2D();
		fade.enabled = false;
		var select = Add<LvSelect>("LevelSelect");
		select.Obj = "Fade";
		select.NoLevel = 3;
		select.gameObject.AddComponent<Collider>().size = new Vector3(200, 80, 1);
		select.transform.position = new Vector3(0, -300, 0);
		Engine.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2 - 300, 0);
		Engine.Mouse(true);
		Engine.Frame();
		Engine.Mouse(false);
		float waited = 0;
		for (; Application.loadedLevelName != "Level1" && waited < 10; waited += 0.02f) Engine.Frame();
		Console.WriteLine($"Clicked level select; after {waited:F1} s:");
		Console.WriteLine("  loaded level: " + Application.loadedLevelName);
		Console.WriteLine("  saved Lv: " + PlayerPrefs.GetInt("Lv"));
		Console.WriteLine("  music playing: " + (bool)GameObject.Find("MusicMenu"));

		var target = BuildLevel1();
		int clicks = 0;
		for (; RINGTarget2.RingLimit > 0 && clicks < 5; clicks++)
		{
			Engine.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2 - 400, 0);
			Engine.Mouse(true);
			Engine.Frame();
			Engine.Mouse(false);
			Engine.Run(1);
		}
		Engine.Run(2.5f);
		Console.WriteLine($"Level1 after {clicks} click(s) of the water button:");
		Console.WriteLine("  rings left: " + target.HelthGUI.text);
		Console.WriteLine("  level end shown: " + target.OBJ3.activeSelf);
		Console.WriteLine("  LevelSave2: " + PlayerPrefs.GetInt("LevelSave2") + ", saved seconds (SecLv1): " + PlayerPrefs.GetInt("SecLv1"));
	}

	/// <summary>Three rings on the water, a pin above each, and a water button below.</summary>
	static RINGTarget2 BuildLevel1()
	{
		var camera = Add<Camera>("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		var target = Add<RINGTarget2>("RingTarget");
		target.HelthGUI = target.gameObject.AddComponent<GUIText>();
		(target.OBJ, target.OBJ2, target.OBJ3) = (new GameObject("WinPanel"), new GameObject("Stars"), new GameObject("NextButton"));
		foreach (var o in new[] { target.OBJ, target.OBJ2, target.OBJ3 }) o.SetActive(false);
		(target.Setinteger, target.Savelv) = ("LevelSave2", "SecLv1");
		for (int i = -1; i <= 1; i++)
		{
			var ring = new GameObject("Ring") { tag = "Ring" };
			ring.transform.position = new Vector3(3 * i, 0, 0);
			ring.AddComponent<Collider>();
			ring.AddComponent<Rigidbody>().mass = 50;
			var pin = new GameObject("Pin") { tag = "PIN" };
			pin.AddComponent<Renderer>();
			pin.transform.position = new Vector3(3 * i, 10, 0);
			var count = new GameObject("PinCount").AddComponent<RingCount>();
			count.Pin = pin;
			count.transform.position = pin.transform.position;
			count.gameObject.AddComponent<Collider>().isTrigger = true;
		}
		var force = Engine.Prefab("Force");
		force.AddComponent<Collider>().size = new Vector3(10, 1, 1);
		force.AddComponent<Rigidbody>().mass = 10;
		force.AddComponent<A_Force3>();
		var water = Add<SHoot>("WaterButton");
		water.transform.position = new Vector3(0, -400, 0);
		water.gameObject.AddComponent<Collider>().size = new Vector3(100, 100, 1);
		water.gameObject.AddComponent<GUITexture>();
		(water.fireButton, water.fireButton2) = (new Texture2D(), new Texture2D());
		water.PrefabPeluru = Engine.Prefab("Bubble");
		water.PrefabFORCE = force.transform;
		water.Bublespawn = new GameObject("BubbleSpawn").transform;
		water.FORCEspawn = new GameObject("ForceSpawn").transform;
		water.FORCEspawn.position = new Vector3(0, 0, -5);
		return target;
	}
}
