/*
 * Deletes the three saved score keys from PlayerPrefs each time this object wakes.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreReset : MonoBehaviour
{
	public void Awake()
	{
		PlayerPrefs.DeleteKey("SaveScore1");
		PlayerPrefs.DeleteKey("SaveScore2");
		PlayerPrefs.DeleteKey("SaveScore3");
	}
}
