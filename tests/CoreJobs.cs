/*
 * Each test runs single components through whole engine frames and checks what they leave behind
 * in saved keys, object activity, label texts and the loaded level. A test builds its scene with
 * the base class's Add and Obj helpers on a freshly reset engine. It seeds PlayerPrefs wherever a
 * component reads them, then calls Engine.Frame or Engine.Run so the components' own messages
 * fire. Key names and thresholds are fixed by the asserts, so renaming a key in a component means
 * renaming it here too. Rank and Stars share setup helpers that return the component after one
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs that start from the engine's own messages: start-up, frames and level loads.</summary>
public class CoreJobs : EngineTest
{
	[Fact]
	public void PauseMarksTheScoreToBeSaved()
	{
		Add<PAUSE>();
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("SaveScore"));
	}

	[Fact]
	public void MenuMusicStaysOnAndAGameSceneStopsIt()
	{
		// The menu music starts inactive. A frame with MusicMenuStarter present must switch it on,
		// and a frame with MusioPOFF present must remove it, which the object reading false
		// checks.
		var music = Obj("MusicMenu", false);
		Add<MusicMenuStarter>();
		Engine.Frame();
		Assert.True(music.activeSelf);
		Add<MusioPOFF>();
		Engine.Frame();
		Assert.False(music);
	}

	[Fact]
	public void PersistentObjectsOutliveALevelLoadAndOthersDont()
	{
		var kept = Add<PersistentObject>().gameObject;
		var screen = Add<SetResolution>().gameObject;
		var other = Obj("Other");
		// The host changes the resolution first, so the next frame shows the SetResolution
		// component putting it back to 600 by 1024.
		Screen.SetResolution(800, 1280, true);
		Engine.Frame();
		Assert.Equal((600, 1024), (Screen.width, Screen.height));
		// LoadLevel only records the name and the load happens at the end of the next frame. After
		// it, the persistent object and the resolution object must still read true and the plain
		// one false.
		Application.LoadLevel("Level1");
		Engine.Frame();
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.True(kept && screen);
		Assert.False(other);
	}

	[Fact]
	public void LevelButtonsUnlockOnlyAtFlagOne()
	{
		var unlock = Add<UNLOCK>();
		unlock.OBJ2 = Add<Button>(); unlock.OBJ3 = Add<Button>(); unlock.OBJ12 = Add<Button>();
		// Flag 1 unlocks and flag 2 does not, so not every non-zero value counts as unlocked.
		unlock.OBJ2.interactable = unlock.OBJ3.interactable = unlock.OBJ12.interactable = false;
		PlayerPrefs.SetInt("LevelSave2", 1);
		PlayerPrefs.SetInt("LevelSave3", 2);
		PlayerPrefs.SetInt("LevelSave12", 1);
		Engine.Frame();
		Assert.True(unlock.OBJ2.interactable);
		Assert.False(unlock.OBJ3.interactable);
		Assert.True(unlock.OBJ12.interactable);
	}

	[Fact]
	public void LevelFlagsAreSavedAndCleared()
	{
		// Two saver components in one frame must each write their own flag; Resset then brings
		// LevelSave2 back to reading 0.
		Add<SaveLevel2>();
		Add<SaveLevel3>();
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSave2"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSave3"));
		Add<Resset>();
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("LevelSave2"));
	}

	[Fact]
	public void TrailsUnlockAtOne()
	{
		var trails = Add<JejakUnlock>();
		trails.JejakBtn2 = Add<Button>(); trails.JejakBtn20 = Add<Button>();
		trails.JejakBtn2.interactable = trails.JejakBtn20.interactable = false;
		// Only button 20 has its key. Button 2's key is missing and reads 0, so that button stays
		// locked.
		PlayerPrefs.SetInt("JejakTex20", 1);
		Engine.Frame();
		Assert.False(trails.JejakBtn2.interactable);
		Assert.True(trails.JejakBtn20.interactable);
	}

	[Fact]
	public void CasesUnlockOnlyAtTwoAndLaterInTheScene()
	{
		var cases = Add<caseUnlock>();
		cases.Case1 = Add<Button>(); cases.Case2 = Add<Button>(); cases.Btn10 = Add<Button>();
		cases.Case1.interactable = cases.Case2.interactable = cases.Btn10.interactable = false;
		// casenotiv1 at 2 unlocks and casenotiv2 at 1 does not. Btnnotiv10 is set only after the
		// first frame, so the check must run again on later frames.
		PlayerPrefs.SetInt("casenotiv1", 2);
		PlayerPrefs.SetInt("casenotiv2", 1);
		Engine.Frame();
		Assert.True(cases.Case1.interactable);
		Assert.False(cases.Case2.interactable);
		PlayerPrefs.SetInt("Btnnotiv10", 2);
		Engine.Frame();
		Assert.True(cases.Btn10.interactable);
	}

	[Fact]
	public void TrophiesShowFromTheirFlags()
	{
		var trophies = Add<UnlockTrophy>();
		// The objects are bound in reverse: OBJ1 answers TrophyTrial3 and OBJ3 answers
		// TrophyTrial1. The second frame shows that the flags are read again after start.
		trophies.OBJ1 = Obj("T3", false); trophies.OBJ2 = Obj("T2", false); trophies.OBJ3 = Obj("T1", false);
		PlayerPrefs.SetInt("TrophyTrial1", 1);
		Engine.Frame();
		Assert.Equal((false, false, true), (trophies.OBJ1.activeSelf, trophies.OBJ2.activeSelf, trophies.OBJ3.activeSelf));
		PlayerPrefs.SetInt("TrophyTrial3", 1);
		Engine.Frame();
		Assert.True(trophies.OBJ1.activeSelf);
	}

	[Fact]
	public void ScoreResetDeletesTheSavedScores()
	{
		PlayerPrefs.SetInt("SaveScore2", 40);
		// Only SaveScore2 is deleted, while the separate SaveScore key keeps its 7.
		PlayerPrefs.SetInt("SaveScore", 7);
		Add<ScoreReset>();
		Engine.Frame();
		Assert.False(PlayerPrefs.HasKey("SaveScore2"));
		Assert.Equal(7, PlayerPrefs.GetInt("SaveScore"));
	}

	[Fact]
	public void ResolutionOptionShowsWhenUnlocked()
	{
		var unlock = Add<ResolutionUnlock>();
		unlock.OBJ1 = Obj("Option", false);
		PlayerPrefs.SetInt("Setresolution", 1);
		Engine.Frame();
		Assert.True(unlock.OBJ1.activeSelf);
	}

	/// <summary>
	/// Seeds LsScore before the component exists so it is there on the first frame. It presets the
	/// label to "-" so an untouched label can be told apart, and sets color4 to red so the colour
	/// check can tell which colour slot was used.
	/// </summary>
	static A_scoreSTATUS Rank(int score)
	{
		PlayerPrefs.SetInt("LsScore", score);
		var rank = Add<A_scoreSTATUS>();
		rank.GuiLsScore = rank.gameObject.AddComponent<GUIText>();
		rank.GuiLsScore.text = "-";
		rank.color4 = Color.red;
		Engine.Frame();
		return rank;
	}

	[Fact]
	public void RankShowsTheHighestPassedThreshold()
	{
		// A score of 80 gives the title WOTA SEPUH, and the label's material takes color4.
		var rank = Rank(80);
		Assert.Equal("WOTA SEPUH", rank.GuiLsScore.text);
		Assert.Equal(Color.red, rank.GuiLsScore.material.color);
	}

	/// <summary>
	/// A score of 0 passes no threshold, so the preset "-" survives.
	/// </summary>
	[Fact]
	public void RankLeavesTheTitleAtZero() => Assert.Equal("-", Rank(0).GuiLsScore.text);

	[Fact]
	public void TimesAndTrialScoreAreShown()
	{
		var times = Add<Highscore>();
		var labels = new Text[10];
		for (int i = 0; i < 10; i++) labels[i] = Add<Text>();
		(times.HIGH1, times.HIGH2, times.HIGH3, times.HIGH4, times.HIGH5) = (labels[0], labels[1], labels[2], labels[3], labels[4]);
		(times.HIGH6, times.HIGH7, times.HIGH8, times.HIGH9, times.HIGH10) = (labels[5], labels[6], labels[7], labels[8], labels[9]);
		// Only the tenth time key is set. HIGH10 shows it, and HIGH1, whose key is missing, reads
		// the empty string that GetString returns.
		PlayerPrefs.SetString("TimeTEMPLv10", "1:15");
		var trial = Add<Highscore2>();
		trial.timetrailObj = Add<Slider>();
		// A trial score of 5 must put the slider at 0.528; the next test shows 11 leaving it at
		// 100.
		PlayerPrefs.SetInt("ScoreTrial", 5);
		Engine.Frame();
		Assert.Equal("1:15", times.HIGH10.text);
		Assert.Equal("", times.HIGH1.text);
		Assert.Equal(0.528f, trial.timetrailObj.value);
	}

	[Fact]
	public void TrialSliderKeepsItsValueOutsideTheScores()
	{
		var trial = Add<Highscore2>();
		trial.timetrailObj = Add<Slider>();
		PlayerPrefs.SetInt("ScoreTrial", 11);
		Engine.Frame();
		Assert.Equal(100, trial.timetrailObj.value);
	}

	/// <summary>
	/// Builds five active star objects, saves the level 1 time in seconds and runs one frame so the
	/// component can hide all but one.
	/// </summary>
	static power_GUI Stars(int seconds)
	{
		var stars = Add<power_GUI>();
		(stars.star1, stars.star2, stars.star3, stars.star4, stars.star5) = (Obj("s1"), Obj("s2"), Obj("s3"), Obj("s4"), Obj("s5"));
		PlayerPrefs.SetInt("SecLv1", seconds);
		Engine.Frame();
		return stars;
	}

	static bool[] Shown(power_GUI s) => new[] { s.star1.activeSelf, s.star2.activeSelf, s.star3.activeSelf, s.star4.activeSelf, s.star5.activeSelf };

	[Fact]
	public void StarsShowTheLastPassedThreshold()
	{
		// 120 seconds shows only the third star and 1801 only the first. The reset between them
		// clears the first set of stars.
		Assert.Equal(new[] { false, false, true, false, false }, Shown(Stars(120)));
		Engine.Reset();
		Assert.Equal(new[] { true, false, false, false, false }, Shown(Stars(1801)));
	}

	/// <summary>
	/// With a time of 0, every star is hidden even though Obj made them all active.
	/// </summary>
	[Fact]
	public void NoTimeHidesEveryStar() => Assert.DoesNotContain(true, Shown(Stars(0)));

	[Fact]
	public void CountdownShowsWholeSecondsThenItsObjects()
	{
		var countdown = Add<Countdown>();
		countdown.HelthGUI = countdown.gameObject.AddComponent<GUIText>();
		countdown.OBJ = Obj("Over", false);
		countdown.OBJ2 = Obj("Retry", false);
		// After 0.3 seconds the text shows the whole seconds, 10. By 10.1 seconds in total it
		// reads 0 and both end objects are active.
		Engine.Run(0.3f);
		Assert.Equal("10", countdown.HelthGUI.text);
		Assert.False(countdown.OBJ.activeSelf);
		Engine.Run(9.8f);
		Assert.Equal("0", countdown.HelthGUI.text);
		Assert.True(countdown.OBJ.activeSelf && countdown.OBJ2.activeSelf);
	}

	[Fact]
	public void TimeRecordCountsMinutesAndSeconds()
	{
		var record = Add<TimeRecord>();
		// 75 seconds is 1 minute and 15 seconds, so the text reads 1:15. After FINISH, two more
		// seconds leave it unchanged, and the minutes and seconds go to separate level 1 keys.
		Engine.Run(75, 0.5f);
		Assert.Equal("1:15", record.time);
		record.FINISH();
		Engine.Run(2, 0.5f);
		Assert.Equal("1:15", record.time);
		Assert.Equal((1, 15), (PlayerPrefs.GetInt("saveMinlv1"), PlayerPrefs.GetInt("SaveTimelv1")));
	}

	[Fact]
	public void LevelTimerSavesOnlyOnceTheRingsAreIn()
	{
		// RingLimit is static, so it is set before the component is added and this test ends with
		// it at 0. With a limit of 3, finish saves nothing. The last call, at 2.6 + 1 = 3.6
		// seconds, leaves TimeLv at 3 whole seconds.
		RingLevelTimer.RingLimit = 3;
		var timer = Add<RingLevelTimer>();
		Engine.Run(2.6f, 0.1f);
		timer.finish();
		Assert.False(PlayerPrefs.HasKey("TimeLv"));
		RingLevelTimer.RingLimit = 0;
		timer.finish();
		Engine.Run(1, 0.1f);
		timer.finish();
		Assert.Equal(3, PlayerPrefs.GetInt("TimeLv"));
	}

	[Fact]
	public void DestroyTime2RemovesItsObjectAfterScaledSeconds()
	{
		var shot = Add<DestroyTime2>().gameObject;
		// Time.deltaTime is the frame length times timeScale, so at scale 0 five seconds add
		// nothing. At scale 1 the object survives 2.4 seconds and is gone by 2.6.
		Time.timeScale = 0;
		Engine.Run(5);
		Assert.True(shot);
		Time.timeScale = 1;
		Engine.Run(2.4f);
		Assert.True(shot);
		Engine.Run(0.2f);
		Assert.False(shot);
	}

	[Fact]
	public void FollowerCopiesPositionAndForward()
	{
		var target = Obj("Target");
		var follower = Add<FollowTransform>();
		follower.targetTransform = target.transform;
		// With faceForward the follower copies the target's facing as well as its position; the
		// forward x is compared to four decimals.
		follower.faceForward = true;
		target.transform.position = new Vector3(1, 2, 3);
		target.transform.forward = new Vector3(1, 0, 0);
		Engine.Frame();
		Assert.Equal(target.transform.position, follower.transform.position);
		Assert.Equal(1, follower.transform.forward.x, 4);
	}
}
