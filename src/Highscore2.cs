/*
 * Turns the saved ScoreTrial count into a slider position once on wake, then writes that position
 * to the slider every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Highscore2 : MonoBehaviour
{
	public Slider timetrailObj;
	/// <summary>
	/// Only a ScoreTrial of 0 to 10 replaces this value; any other saved value keeps 100, which the
	/// slider clamps to its maximum.
	/// </summary>
	public float LvGet = 100;

	public void Awake()
	{
		// Each count maps to a fixed fraction, so 5 gives 0.528 rather than 0.5 and the steps are
		// not equal tenths.
		if (PlayerPrefs.GetInt("ScoreTrial") == 0)
			LvGet = 0F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 1)
			LvGet = 0.139F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 2)
			LvGet = 0.255F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 3)
			LvGet = 0.348F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 4)
			LvGet = 0.447F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 5)
			LvGet = 0.528F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 6)
			LvGet = 0.621F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 7)
			LvGet = 0.702F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 8)
			LvGet = 0.789F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 9)
			LvGet = 0.876F;
		if (PlayerPrefs.GetInt("ScoreTrial") == 10)
			LvGet = 1F;
	}

	public void Update()
	{
		timetrailObj.value = LvGet;
	}
}
