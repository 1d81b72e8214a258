/*
 * These tests act as a player by setting the engine's input fields directly, then check which
 * level loads, which keys are saved and how objects change. Click, from the base class, puts a box
 * collider on the target, moves the mouse over it through a main camera, and presses then releases
 * over two frames. Target instead puts a box straight ahead of that camera for ray tests. Touches,
 * keys, buttons and tilt are put into Engine's lists and fields, which Input reads. Fade and
 * Button prepare the disabled fade object that many buttons switch on before they load a level.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs that start from input: clicks, keys, touches, tilt and rays.</summary>
public class InputJobs : EngineTest
{
	/// <summary>
	/// Puts FADEOUT on an object named Fade and disables it, so a test can see whether a button
	/// switched the fade on.
	/// </summary>
	static FADEOUT Fade()
	{
		var fade = Add<FADEOUT>("Fade");
		fade.enabled = false;
		return fade;
	}

	/// <summary>
	/// Where the type has a public string field named Obj, reflection sets it to "Fade", pointing
	/// the button at the object Fade creates. GetField returns null for other types, and the
	/// null-conditional then skips them.
	/// </summary>
	static T Button<T>() where T : MonoBehaviour
	{
		var button = Add<T>();
		if (typeof(T).GetField("Obj")?.FieldType == typeof(string)) typeof(T).GetField("Obj").SetValue(button, "Fade");
		return button;
	}

	[Fact]
	public void PlainButtonLoadsItsLevel()
	{
		Button<Level1Booton>().levelToLoad = "Level3";
		// Add names each object after its type, so Find locates the button by that name.
		Click(GameObject.Find("Level1Booton"));
		Assert.Equal("Level3", Application.loadedLevelName);
	}

	[Fact]
	public void LoadLevelButtonUnpausesThenLoads()
	{
		// Time starts paused, and the click must set timeScale back to 1 as well as load the
		// level.
		Time.timeScale = 0;
		Button<GUILoadlevel>().levelToLoad = "Menu";
		Click(GameObject.Find("GUILoadlevel"));
		Assert.Equal((1f, "Menu"), (Time.timeScale, Application.loadedLevelName));
	}

	[Fact]
	public void LockedLevelButtonIgnoresClicksUntilUnlocked()
	{
		// LevelSave is unset and reads 0, so a click on the locked button loads nothing.
		var locked = Button<Level2Booton>();
		locked.levelToLoad = "Level2";
		Click(locked.gameObject);
		Assert.Equal("", Application.loadedLevelName);
		PlayerPrefs.SetInt("LevelSave", 1);
		var unlocked = new GameObject("Level2").AddComponent<Level2Booton>();
		unlocked.gameObject.AddComponent<GUITexture>();
		unlocked.UnlockTexture = new Texture2D();
		unlocked.levelToLoad = "Level2";
		// The locked button still sits at the origin in a one-unit box, so this one moves to x 5,
		// where only it lies under the click. Click maps that to mouse position 305, 512 on the
		// 600 by 1024 screen.
		unlocked.transform.position = new Vector3(5, 0, 0);
		Click(unlocked.gameObject);
		// The click must also swap the button's texture for UnlockTexture.
		Assert.Equal(unlocked.UnlockTexture, unlocked.guiTexture.texture);
		Assert.Equal("Level2", Application.loadedLevelName);
	}

	[Fact]
	public void FadeRisesOnlyWhileEnabled()
	{
		var fade = Fade();
		// One second while disabled changes nothing. One enabled second lifts alpha to 0.2, and
		// five more would make 1.2, yet the test expects it held at 1.
		Engine.Run(1);
		fade.enabled = true;
		Engine.Run(1);
		Assert.Equal(0.2f, GUI.color.a, 2);
		Engine.Run(5);
		Assert.Equal(1f, GUI.color.a);
	}

	[Fact]
	public void BackButtonUnpausesFadesThenLoadsWithoutMusic()
	{
		var music = Obj("MusicMenu");
		var fade = Fade();
		// Even with time paused, the click must enable the fade and load only between 2.4 and 2.6
		// seconds later. MusicMenu has no PersistentObject, so it is gone after the load.
		Time.timeScale = 0;
		Button<GUIBACK>().levelToLoad = "Menu";
		Click(GameObject.Find("GUIBACK"));
		Assert.True(fade.enabled);
		Engine.Run(2.4f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.False(music);
	}

	[Fact]
	public void AckButtonFadesThenLoadsAndKeepsMusic()
	{
		var music = Obj("MusicMenu");
		// Here the music object carries PersistentObject, so it outlives the load this button
		// makes.
		music.AddComponent<PersistentObject>();
		Fade();
		Time.timeScale = 0;
		Button<GUIack2>().levelToLoad = "Menu";
		Click(GameObject.Find("GUIack2"));
		Engine.Run(2.6f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.True(music);
	}

	[Fact]
	public void NextLevelAfterElevenGoesToMenuElseLevelOne()
	{
		// Each pass resets the engine so the second case starts without the first case's objects
		// and keys. Lv 11 leads to Menu and Lv 4 to Level1.
		foreach (var (lv, level) in new[] { (11, "Menu"), (4, "Level1") })
		{
			Engine.Reset();
			PlayerPrefs.SetInt("Lv", lv);
			Fade();
			Click(Button<LoadLev2>().gameObject);
			Engine.Run(2.6f);
			Assert.Equal(level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void LevelSelectSavesModeAndLevelThenLoadsLevelOne()
	{
		var music = Obj("MusicMenu");
		Fade();
		// Timetrial starts at 2 and must read 0 right after the click, before the load. NoLevel
		// ends up in Lv.
		PlayerPrefs.SetInt("Timetrial", 2);
		var select = Button<LvSelect>();
		select.NoLevel = 5;
		Click(select.gameObject);
		Assert.Equal(0, PlayerPrefs.GetInt("Timetrial"));
		Engine.Run(2.6f);
		Assert.Equal(("Level1", 5), (Application.loadedLevelName, PlayerPrefs.GetInt("Lv")));
		Assert.False(music);
	}

	[Fact]
	public void LevelButtonBeepsFadesAfterASecondAndLoadsAfterThree()
	{
		var fade = Fade();
		var button = Button<LevelButton>();
		// The beep needs an AudioSource, whose played list must hold exactly that clip right after
		// the click.
		button.gameObject.AddComponent<AudioSource>();
		(button.beep, button.levelToLoad, button.number, button.numberLv) = (new AudioClip(), "Level1", 1, 7);
		Click(button.gameObject);
		Assert.Equal(button.beep, Assert.Single(button.audio.played));
		Engine.Run(1);
		Assert.True(fade.enabled);
		// The fade is on after 1 second, nothing is loaded at 2.9 seconds, and by 3.1 Level1 is
		// loaded. By then number is saved as Timetrial and numberLv as Lv.
		Engine.Run(1.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal(("Level1", 1, 7), (Application.loadedLevelName, PlayerPrefs.GetInt("Timetrial"), PlayerPrefs.GetInt("Lv")));
	}

	[Fact]
	public void TimeTrialButtonShowsPressedAndSavesItsMode()
	{
		Fade();
		var button = Button<GUITIMETRAIL>();
		button.gameObject.AddComponent<GUITexture>();
		(button.normalTexture, button.rollOverTexture, button.levelToLoad, button.number) = (new Texture2D(), new Texture2D(), "Level1", 3);
		// A frame before the click shows the normal texture; the pressed frame shows
		// rollOverTexture.
		Engine.Frame();
		Assert.Equal(button.normalTexture, button.guiTexture.texture);
		Click(button.gameObject);
		Assert.Equal(button.rollOverTexture, button.guiTexture.texture);
		Engine.Run(2.6f);
		Assert.Equal(("Level1", 3), (Application.loadedLevelName, PlayerPrefs.GetInt("Timetrial")));
	}

	[Fact]
	public void FadeThenLoadNeverEndsWhilePaused()
	{
		Fade();
		var button = Button<GUITIMETRAIL>();
		button.gameObject.AddComponent<GUITexture>();
		button.levelToLoad = "Level1";
		// With timeScale 0 and nothing here unpausing, ten seconds pass without a load.
		Time.timeScale = 0;
		Click(button.gameObject);
		Engine.Run(10);
		Assert.Equal("", Application.loadedLevelName);
	}

	[Fact]
	public void TrophyButtonSavesItsTrophyAndOpensTheViewer()
	{
		Fade();
		var button = Button<TrophyLoader>();
		button.Notropy = 4;
		// Time is paused before the click, yet the viewer loads within 2.6 seconds and Notropy is
		// saved under trophy.
		Time.timeScale = 0;
		Click(button.gameObject);
		Engine.Run(2.6f);
		Assert.Equal(("Trophyviewer", 4), (Application.loadedLevelName, PlayerPrefs.GetInt("trophy")));
	}

	/// <summary>
	/// Starts a fresh engine and sets Lv only for a positive level, so 0 leaves the key missing. It
	/// then clicks GUINEXT and returns the loaded name and Lv joined by a space.
	/// </summary>
	static string Next(int lv)
	{
		Engine.Reset();
		if (lv > 0) PlayerPrefs.SetInt("Lv", lv);
		Click(Button<GUINEXT>().gameObject);
		return Application.loadedLevelName + " " + PlayerPrefs.GetInt("Lv");
	}

	[Fact]
	public void NextButtonStepsUpTheLevel() => Assert.Equal("Level1 4", Next(3));

	[Fact]
	public void NextButtonAfterTwelveWinsAndStartsOver()
	{
		// After 11 comes 12. After 12 the win level loads and Lv returns to 0. With no Lv saved
		// nothing loads, so the name part is empty and the result is " 0".
		Assert.Equal("Level1 12", Next(11));
		Assert.Equal("win 0", Next(12));
		Assert.Equal(" 0", Next(0));
	}

	[Fact]
	public void RetryStartsAgainFromLevelOne()
	{
		// Lv 7 becomes 1 and time is unpaused; the normal retry in the next test keeps Lv at 8
		// instead.
		PlayerPrefs.SetInt("Lv", 7);
		Time.timeScale = 0;
		Click(Button<GUIretry>().gameObject);
		Assert.Equal(("Level1", 1, 1f), (Application.loadedLevelName, PlayerPrefs.GetInt("Lv"), Time.timeScale));
	}

	[Fact]
	public void RetryNormalReplaysTheSameLevel()
	{
		PlayerPrefs.SetInt("Lv", 8);
		Time.timeScale = 0;
		Click(Button<GUIretrynormal>().gameObject);
		Assert.Equal(("Level1", 8, 1f), (Application.loadedLevelName, PlayerPrefs.GetInt("Lv"), Time.timeScale));
	}

	/// <summary>
	/// Puts a one-unit box with the given name on the z axis at distance minus 10.5. With the main
	/// camera at z -10, its near face is distance minus 1 units ahead. The mouse goes to the screen
	/// centre, so the camera's centre ray meets the box.
	/// </summary>
	static GameObject Target(string name, float distance)
	{
		var target = Obj(name);
		target.AddComponent<Collider>();
		target.transform.position = new Vector3(0, 0, distance - 10.5f);
		MainCamera();
		Engine.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
		return target;
	}

	[Fact]
	public void SavedLevelButtonShowsAndLoadsOnItsButtonWithin200()
	{
		var button = Add<LevelSaveButton>();
		(button.OBJ, button.levelToLoad) = (Obj("Done", false), "Level4");
		PlayerPrefs.SetInt("LevelSave", 1);
		// At 190 the near face is 189 units away, inside the reach of 200 in the test's name.
		// LevelSave at 1 shows OBJ on the first frame.
		Target("Tombl_Lv", 190);
		Engine.Frame();
		Assert.True(button.OBJ.activeSelf);
		// checkForButtons is called directly, and the frame after it lets the level load take
		// effect.
		button.checkForButtons();
		Engine.Frame();
		Assert.Equal("Level4", Application.loadedLevelName);
	}

	[Fact]
	public void SavedLevelButtonIgnoresFarOrOtherButtons()
	{
		// At 210 the face is 209 units away and out of reach. A box not named Tombl_Lv is ignored
		// even at 10.
		foreach (var (name, distance) in new[] { ("Tombl_Lv", 210f), ("Other", 10f) })
		{
			Engine.Reset();
			var button = Add<LevelSaveButton>();
			button.levelToLoad = "Level4";
			Target(name, distance);
			button.checkForButtons();
			Engine.Frame();
			Assert.Equal("", Application.loadedLevelName);
		}
	}

	[Fact]
	public void LevelButton2ReachesFarther()
	{
		var button = Add<LevelButton2>();
		// At 5000 the face is 4999 units away, yet LevelButton2 still loads; with levelToLoad left
		// unset, the name it loads is Level.
		Target("Tombl_Lv", 5000);
		button.checkForButtons();
		Engine.Frame();
		Assert.Equal("Level", Application.loadedLevelName);
	}

	[Fact]
	public void EscapeQuitsOrShowsItsTarget()
	{
		Add<Quitandro>();
		var shower = Add<EscapeKeyShower>();
		shower.EscapeTarget = Obj("Quit?", false).transform;
		Engine.Frame();
		Assert.False(Engine.quit);
		// Input's KeyCode overload lower-cases the key name, so the string escape in keysDown
		// answers both that overload and the string one.
		Engine.keysDown.Add("escape");
		Engine.Frame();
		Assert.True(Engine.quit);
		Assert.True(shower.EscapeTarget.gameObject.activeSelf);
	}

	[Fact]
	public void OnlyASecondTapExits()
	{
		var exit = Add<A_exitmenu1>();
		exit.levelToLoad = "Menu";
		var music = Obj("Music");
		// One tap loads nothing; a touch with tapCount 2 loads levelToLoad and removes the object
		// named Music.
		Engine.touches.Add(new Touch { phase = TouchPhase.Began, tapCount = 1 });
		Engine.Frame();
		Assert.Equal("", Application.loadedLevelName);
		Engine.touches.Add(new Touch { phase = TouchPhase.Began, tapCount = 2 });
		Engine.Frame();
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.False(music);
	}

	/// <summary>Two clicks on a pause button: paused with its panel, then back as it was.</summary>
	static void AssertPauseToggles(MonoBehaviour pause, GameObject panel, Text text, Button caseBtn)
	{
		// The first click must give RESUME, timeScale 0, the panel shown and the case button
		// disabled. The second must undo all four, so clicks still register while paused.
		Click(pause.gameObject);
		Assert.Equal(("RESUME", 0f, true, false), (text.text, Time.timeScale, panel.activeSelf, caseBtn.interactable));
		Click(pause.gameObject);
		Assert.Equal(("PAUSE", 1f, false, true), (text.text, Time.timeScale, panel.activeSelf, caseBtn.interactable));
	}

	[Fact]
	public void PauseTogglesTimeTextPanelAndCaseButton()
	{
		// Pause keeps its panel in Obj and Pause2 in Obj2, so both go through the same helper.
		var pause = Add<Pause>();
		(pause.Obj, pause.PauseText, pause.CaseBtn) = (Obj("Panel", false), Add<Text>(), Add<Button>());
		AssertPauseToggles(pause, pause.Obj, pause.PauseText, pause.CaseBtn);
	}

	[Fact]
	public void Pause2TogglesItsOwnPanel()
	{
		var pause = Add<Pause2>();
		(pause.Obj2, pause.PauseText, pause.CaseBtn) = (Obj("Panel", false), Add<Text>(), Add<Button>());
		AssertPauseToggles(pause, pause.Obj2, pause.PauseText, pause.CaseBtn);
	}

	[Fact]
	public void ClaimMovesOnlyOneToTwo()
	{
		var claim = Add<ClaimBtn>();
		// case1 at 1 moves to 2. case2 is missing and reads 0, and after the click it is still
		// missing.
		PlayerPrefs.SetInt("case1", 1);
		Click(claim.gameObject);
		Assert.Equal(2, PlayerPrefs.GetInt("case1"));
		claim.ItemPref = "case2";
		Click(claim.gameObject);
		Assert.False(PlayerPrefs.HasKey("case2"));
	}

	[Fact]
	public void ChosenCaseIsSavedWithAClick()
	{
		var pick = Add<PilihCase>();
		(pick.NOcase, pick.Kliksound, pick.soundObj) = (6, new AudioClip(), Add<AudioSource>().gameObject);
		Click(pick.gameObject);
		Assert.Equal(6, PlayerPrefs.GetInt("caseingTex"));
		Assert.Single(pick.soundObj.audio.played);
	}

	[Fact]
	public void TrophyNoticeFreezesTimeUntilClosed()
	{
		var notice = Add<trophyclose>();
		// The notice is its own ObjNotiv, so closing it deactivates the clicked object itself. Its
		// first frame sets timeScale to 0, and the click still registers while paused.
		notice.ObjNotiv = notice.gameObject;
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		Click(notice.gameObject);
		Assert.Equal((1f, 1, 3, 1), (Time.timeScale, PlayerPrefs.GetInt("TrophyTrial1"), PlayerPrefs.GetInt("notivtrail1"), PlayerPrefs.GetInt("Beatgame1")));
		Assert.False(notice.gameObject.activeSelf);
	}

	[Fact]
	public void TrophyNotice2FreezesTimeUntilClosed()
	{
		var notice = Add<trophyClose2>();
		notice.ObjNotiv = Obj("Notice");
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		Click(notice.gameObject);
		// trophyClose2 writes 2 to notivtrail1 where trophyclose writes 3, and it hides a separate
		// notice object.
		Assert.Equal((1f, 1, 2), (Time.timeScale, PlayerPrefs.GetInt("TrophyTrial1"), PlayerPrefs.GetInt("notivtrail1")));
		Assert.False(notice.ObjNotiv.activeSelf);
	}

	[Fact]
	public void EndButtonMarksFreeOrTrialMode()
	{
		var end = Add<GuiEndck>();
		end.Obj = Obj("End");
		Click(end.gameObject);
		// With Timetrial missing and reading 0, Beatgame1 and fullstar10 become 2 and Obj is
		// hidden. After DeleteAll, Timetrial 1 sets Beatgame2 and notivtrail3 to 2 and leaves
		// Beatgame1 at 0.
		Assert.Equal((2, 2, 0), (PlayerPrefs.GetInt("Beatgame1"), PlayerPrefs.GetInt("fullstar10"), PlayerPrefs.GetInt("Beatgame2")));
		Assert.False(end.Obj.activeSelf);
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Timetrial", 1);
		Click(end.gameObject);
		Assert.Equal((0, 2, 2), (PlayerPrefs.GetInt("Beatgame1"), PlayerPrefs.GetInt("Beatgame2"), PlayerPrefs.GetInt("notivtrail3")));
	}

	[Fact]
	public void ProgressResetClearsLevelsAndTimes()
	{
		PlayerPrefs.SetInt("LevelSave12", 1);
		PlayerPrefs.SetInt("SecLv3", 90);
		PlayerPrefs.SetInt("ScoreTrial", 8);
		PlayerPrefs.SetInt("LsScore", 50);
		Click(Add<ProgressResetButton>().gameObject);
		// Level flags read 0, level times are deleted and the trial score reads 0, but LsScore
		// keeps its 50.
		Assert.Equal((0, false, 0, 50), (PlayerPrefs.GetInt("LevelSave12"), PlayerPrefs.HasKey("SecLv3"), PlayerPrefs.GetInt("ScoreTrial"), PlayerPrefs.GetInt("LsScore")));
	}

	[Fact]
	public void OnlyTheTenthTapDeletesEveryKey()
	{
		var resetter = Add<TouchResetter>();
		resetter.Reset = Obj("Done", false);
		PlayerPrefs.SetInt("LsScore", 50);
		// A tap count of 9 leaves the keys. The tenth tap deletes every key, LsScore included, and
		// shows the Reset object.
		Engine.touches.Add(new Touch { phase = TouchPhase.Began, tapCount = 9 });
		Engine.Frame();
		Assert.True(PlayerPrefs.HasKey("LsScore"));
		Engine.touches.Add(new Touch { phase = TouchPhase.Began, tapCount = 10 });
		Engine.Frame();
		Assert.False(PlayerPrefs.HasKey("LsScore"));
		Assert.True(resetter.Reset.activeSelf);
	}

	[Fact]
	public void DeleteKeyBlanksTheRank()
	{
		var rank = Add<A_scoreSTATUS>();
		rank.GuiLsScore = rank.gameObject.AddComponent<GUIText>();
		PlayerPrefs.SetInt("LsScore", 90);
		Engine.Frame();
		Assert.Equal("WOTA LANGIT", rank.GuiLsScore.text);
		// Input.GetKey reads keysHeld, so holding delete blanks the label on the next frame.
		// Before that, a score of 90 gives WOTA LANGIT.
		Engine.keysHeld.Add("delete");
		Engine.Frame();
		Assert.Equal("", rank.GuiLsScore.text);
	}

	/// <summary>Water button prefabs: a projectile and a force object with a body, and their spawn points.</summary>
	static (GameObject, Transform, Transform, Transform) Water()
	{
		// The force prefab gets a Rigidbody so that Physics.Step moves its clones by their
		// velocity. The tests then find the clones by prefab name plus (Clone).
		var force = Engine.Prefab("Force");
		force.AddComponent<Rigidbody>();
		return (Engine.Prefab("Peluru"), force.transform, Obj("BubbleSpawn").transform, Obj("ForceSpawn").transform);
	}

	[Fact]
	public void WaterButtonShowsPressAndReleaseAndPushesTheForceObject()
	{
		var shoot = Add<SHoot>();
		shoot.gameObject.AddComponent<GUITexture>();
		(shoot.fireButton, shoot.fireButton2) = (new Texture2D(), new Texture2D());
		(shoot.PrefabPeluru, shoot.PrefabFORCE, shoot.Bublespawn, shoot.FORCEspawn) = Water();
		// The force clone must appear at FORCEspawn's y of 1. With release false the button stays
		// held, so the pressed texture can be checked.
		shoot.FORCEspawn.position = new Vector3(3, 1, 0);
		Click(shoot.gameObject, release: false);
		Assert.Equal(shoot.fireButton2, shoot.guiTexture.texture);
		Assert.True(GameObject.Find("Peluru(Clone)"));
		var force = GameObject.Find("Force(Clone)");
		Assert.Equal(1, force.transform.position.y, 3);
		// Releasing brings fireButton back. By then the force clone has moved to positive z, since
		// Physics.Step moves bodies by their velocity at each fixed step.
		Engine.Mouse(false);
		Engine.Frame();
		Assert.Equal(shoot.fireButton, shoot.guiTexture.texture);
		Assert.True(force.transform.position.z > 0);
	}

	[Fact]
	public void BubbleButtonAnimatesAndSpawns()
	{
		var bubble = Add<BubbleShooter>();
		bubble.OBJ = Add<Animation>().gameObject;
		(bubble.PrefabPeluru, bubble.PrefabFORCE, bubble.Bublespawn, bubble.FORCEspawn) = Water();
		Click(bubble.gameObject);
		// The click must play Push on OBJ's Animation, spawn a projectile and give the force clone
		// a positive z velocity.
		Assert.Equal("Push", bubble.OBJ.animation.playing);
		Assert.True(GameObject.Find("Peluru(Clone)"));
		Assert.True(GameObject.Find("Force(Clone)").rigidbody.velocity.z > 0);
	}

	[Fact]
	public void TapFiresOnlyOnTheTaggedCollider()
	{
		var tombol = Add<Tombol>();
		(tombol.PrefabPeluru, tombol.PrefabFORCE, tombol.Bublespawn, tombol.FORCEspawn) = Water();
		// ViewCamera sits like the main camera at z -10, and Target then puts the pad 5 units
		// along the z axis with the mouse over it.
		tombol.ViewCamera = Add<Camera>("View");
		tombol.ViewCamera.transform.position = new Vector3(0, 0, -10);
		var pad = Target("Pad", 5);
		Engine.Mouse(true);
		Engine.Frame();
		// An untagged pad spawns nothing; once it is tagged Tombol, the next press spawns the
		// projectile.
		Assert.False(GameObject.Find("Peluru(Clone)"));
		pad.tag = "Tombol";
		Engine.Mouse(true);
		Engine.Frame();
		Assert.True(GameObject.Find("Peluru(Clone)"));
	}

	[Fact]
	public void TiltAndDragMoveSideways()
	{
		var tilt = Add<TiltMover>();
		var drag = Add<TouchDragMover>();
		// Only y is set on the tilt and the touch delta, yet both objects must move along x: a
		// tilt of 0.5 gives 0.5 / 22, and a delta of 3 gives 3.
		Engine.acceleration = new Vector3(0, 0.5f, 0);
		Engine.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, 3) });
		Engine.Frame();
		Assert.Equal(0.5f / 22, tilt.transform.position.x, 4);
		Assert.Equal(3, drag.transform.position.x, 4);
	}

	[Fact]
	public void Fire2ThrowsAShellAlongLocalZElseQueuesIdle()
	{
		var thrower = Add<ShooTrowgranat>();
		thrower.anim = Add<Animation>().gameObject;
		thrower.proyectilevelocity = 20;
		thrower.shellPrefab = Engine.Prefab("Shell");
		// The shell's Rigidbody is on a child named Body, so the clone is searched with
		// GetComponentInChildren.
		Obj("Body").transform.parent = thrower.shellPrefab.transform;
		thrower.shellPrefab.transform.Find("Body").gameObject.AddComponent<Rigidbody>();
		// A 90 degree turn about y points local z along world +x, so a throw of 20 along local z
		// shows up as an x velocity of 20.
		thrower.transform.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
		Engine.Frame();
		// Without Fire2 the frame queues Trow on the anim object. With Fire2 pressed, the next
		// frame spawns the shell and plays Trow.
		Assert.Equal("Trow", Assert.Single(thrower.anim.animation.queued));
		Engine.buttonsDown.Add("Fire2");
		Engine.Frame(0.01f);
		var shell = GameObject.Find("Shell(Clone)").GetComponentInChildren<Rigidbody>();
		Assert.Equal(20, shell.velocity.x, 3);
		Assert.Equal("Trow", thrower.anim.animation.playing);
	}
}
