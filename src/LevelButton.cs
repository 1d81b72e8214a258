/*
 * On a click, plays beep, hides the cursor and starts Press. After one second, Press enables the
 * FADEOUT component on the object named Obj. Two seconds later it loads levelToLoad and stores
 * number as Timetrial and numberLv as Lv.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class LevelButton : MonoBehaviour
{
	public string levelToLoad;

	public GameObject OBJ;

	public AudioClip beep;

	public string Obj;

	public int number;

	public int numberLv;

	public LevelButton()
	{
	}

	public virtual void OnMouseDown()
	{
		audio.PlayOneShot(beep);
		Screen.showCursor = false;
		StartCoroutine(Press());
	}

	public virtual void Main()
	{
		Screen.showCursor = false;
	}

	public virtual System.Collections.IEnumerator Press()
	{
		yield return new WaitForSeconds(1);
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled = true;
		yield return new WaitForSeconds(2);
		Application.LoadLevel(levelToLoad);
		PlayerPrefs.SetInt("Timetrial", number);
		PlayerPrefs.SetInt("Lv", numberLv);
	}
}
