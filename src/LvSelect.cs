/*
 * On a click, clears the Timetrial preference and runs LevelSelect. LevelSelect enables the
 * FADEOUT component on object Obj and waits. It then destroys the MusicMenu object, stores NoLevel
 * as Lv and loads Level1.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class LvSelect : MonoBehaviour
{
	public string Obj;

	public int NoLevel;

	public LvSelect()
	{
		NoLevel = 1;
	}

	public virtual void OnMouseDown()
	{
		PlayerPrefs.SetInt("Timetrial", 0);
		StartCoroutine(LevelSelect());
	}

	public virtual void Main()
	{
		Screen.showCursor = false;
	}

	public virtual System.Collections.IEnumerator LevelSelect()
	{
		// WaitForSeconds counts scaled time, so a timeScale of 0 would stall the wait below.
		Time.timeScale = 1f;
		Screen.showCursor = false;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled = true;
		yield return new WaitForSeconds(2.5f);
		MusicOff();
		PlayerPrefs.SetInt("Lv", NoLevel);
		Application.LoadLevel("Level1");
	}

	public virtual void MusicOff()
	{
        UnityEngine.Object.Destroy(GameObject.Find("MusicMenu"));
	}
}
