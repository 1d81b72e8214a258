/*
 * Loads the scene named in levelToLoad when this object is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1Booton : MonoBehaviour
{
	public string levelToLoad;
	public void OnMouseDown()
	{
		Application.LoadLevel(levelToLoad);
	}
}
