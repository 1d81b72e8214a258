// The host's part, as a Unity scene would hold it: builds the Menu from the real components with
// some saved keys, runs a few seconds of frames and prints what the Menu shows, then clicks its
// level-select button and runs frames until Level1 loads.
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
	}
}
