/*
 * Shows a rank label and its colour, chosen from the saved LsScore value when the object wakes,
 * and blanks that label whenever the delete key is down.
 */
using System;
using UnityEngine;

[Serializable]
public class A_scoreSTATUS : MonoBehaviour
{
	public GUIText GuiLsScore;
	public Color color1;
	public Color color2;
	public Color color3;
	public Color color4;
	public Color color5;
	public void Update()
	{
		// GetKey is true on every frame the key is held, and nothing in this component restores
		// the text afterwards.
		if (Input.GetKey("delete"))
		{
			GuiLsScore.text = string.Empty;
		}
	}

	public void Awake()
	{
		Screen.showCursor = false;
		// The checks run in rising order and never stop early, so the last threshold passed wins:
		// a score of 60 passes 0, 35 and 55 and ends on the third label with color3. A score of 0
		// or less leaves the label unchanged.
		if (PlayerPrefs.GetInt("LsScore") > 0)
		{
			GuiLsScore.text = "WOTA KARBITAN";
			GuiLsScore.guiText.material.color = color1;
		}
		if (PlayerPrefs.GetInt("LsScore") > 35)
		{
			GuiLsScore.text = "WOTA ALAY";
			GuiLsScore.guiText.material.color = color2;
		}
		if (PlayerPrefs.GetInt("LsScore") > 55)
		{
			GuiLsScore.text = "WOTA CASUAL";
			GuiLsScore.guiText.material.color = color3;
		}
		if (PlayerPrefs.GetInt("LsScore") > 75)
		{
			GuiLsScore.text = "WOTA SEPUH";
			GuiLsScore.guiText.material.color = color4;
		}
		if (PlayerPrefs.GetInt("LsScore") > 85)
		{
			GuiLsScore.text = "WOTA LANGIT";
			GuiLsScore.guiText.material.color = color5;
		}
	}
}
