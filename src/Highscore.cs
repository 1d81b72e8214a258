/*
 * Fills ten text fields once at start with the saved time strings for levels one to ten, read from
 * the keys TimeTEMPLv1 to TimeTEMPLv10 in order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Highscore : MonoBehaviour
{
	public Text HIGH1;
	public Text HIGH2;
	public Text HIGH3;
	public Text HIGH4;
	public Text HIGH5;
	public Text HIGH6;
	public Text HIGH7;
	public Text HIGH8;
	public Text HIGH9;
	public Text HIGH10;
	public void Start()
	{
		// PlayerPrefs.GetString returns an empty string for a key that was never saved, so those
		// levels show blank.
		HIGH1.text = PlayerPrefs.GetString("TimeTEMPLv1");
		HIGH2.text = PlayerPrefs.GetString("TimeTEMPLv2");
		HIGH3.text = PlayerPrefs.GetString("TimeTEMPLv3");
		HIGH4.text = PlayerPrefs.GetString("TimeTEMPLv4");
		HIGH5.text = PlayerPrefs.GetString("TimeTEMPLv5");
		HIGH6.text = PlayerPrefs.GetString("TimeTEMPLv6");
		HIGH7.text = PlayerPrefs.GetString("TimeTEMPLv7");
		HIGH8.text = PlayerPrefs.GetString("TimeTEMPLv8");
		HIGH9.text = PlayerPrefs.GetString("TimeTEMPLv9");
		HIGH10.text = PlayerPrefs.GetString("TimeTEMPLv10");
	}
}
