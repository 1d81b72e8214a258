/*
 * Times the level and shows the static RingLimit, which Start seeds from RingTOTAL and the ring
 * scripts lower. Each frame it rounds the timer and starts FINISH. Once RingLimit drops below 1,
 * FINISH shows OBJ and OBJ2, then OBJ3 a second later, and saves the completion flag and the time
 * in seconds.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RINGTarget2 : MonoBehaviour
{
	public int RingTOTAL;

	public GUIText HelthGUI;

	public GameObject OBJ;

	public GameObject OBJ2;

	public GameObject OBJ3;

	public string Setinteger;

	public int timerInSecond;

	private float levelTimer;

	private bool updateTimer;

	public string Savelv;

	[NonSerialized]
	public static int RingLimit = 3;

	public RINGTarget2()
	{
		RingTOTAL = 3;
		Setinteger = "Level2Save";
		Savelv = "TimeLv";
	}

	public virtual void Start()
	{
		RingLimit = RingTOTAL;
		PlayerPrefs.DeleteKey("Level2Save");
		updateTimer = true;
		levelTimer = 0;
	}

	public virtual void Update()
	{
		if (updateTimer)
		{
			levelTimer += Time.deltaTime * 1;
		}
		// For example, 12.6 rounds to 13, and 12.5 rounds to 12, because Mathf.Round sends halves
		// to the even number.
		timerInSecond = (int)Mathf.Round(levelTimer);
		StartCoroutine(FINISH());
	}

	public virtual void OnGUI()
	{
		HelthGUI.text = RingLimit.ToString();
	}

	public virtual IEnumerator FINISH()
	{
		if (RingLimit < 1)
		{
			yield return new WaitForSeconds(1);
			OBJ.SetActive(true);
			OBJ2.SetActive(true);
			yield return new WaitForSeconds(1);
			OBJ3.SetActive(true);
			PlayerPrefs.SetInt(Setinteger, 1);
			updateTimer = false;
			PlayerPrefs.SetInt(Savelv, timerInSecond);
		}
	}

	public virtual void Main()
	{
	}
}
