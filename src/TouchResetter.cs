/*
 * Checks every touch each frame. A touch that begins with a tapCount of 10 shows Reset and deletes
 * every stored preference, including Lv, Timetrial, SaveScore and the level keys.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class TouchResetter : MonoBehaviour
{
	public GameObject Reset;

	public TouchResetter()
	{
	}

	public virtual void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began && Input.GetTouch(i).tapCount == 10)
			{
				Reset.SetActive(true);
				ResetScore();
			}
		}
	}

	public virtual void ResetScore()
	{
		PlayerPrefs.DeleteAll();
		Debug.Log("Reset");
	}

	public virtual void Main()
	{
	}
}
