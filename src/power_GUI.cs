/*
 * Each frame, shows one of five star objects based on the saved int under saveSec, SecLv1 by
 * default. The checks run from low to high thresholds, so the last one met sets the final state.
 */
using UnityEngine;

[System.Serializable]
public class power_GUI : MonoBehaviour
{
	
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject star4;
	public GameObject star5;
	
	public string saveSec;
	
	public power_GUI()
	{
		saveSec = "SecLv1";
	}
	
	public virtual void Update ()
	{
		// The bands are 1 to 50 for star5, 51 to 100 for star4, 101 to 500 for star3, 501 to 1800
		// for star2 and above 1800 for star1. A value of 120 passes the 0, 50 and 100 checks and
		// ends on star3.
		if(PlayerPrefs.GetInt(saveSec)>0)
		{
		star1.SetActive(false);
		star2.SetActive(false);
		star3.SetActive(false);
		star4.SetActive(false);
		star5.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt(saveSec)>50)
		{
		star1.SetActive(false);
		star2.SetActive(false);
		star3.SetActive(false);
		star4.SetActive(true);
		star5.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt(saveSec)>100)
		{
		star1.SetActive(false);
		star2.SetActive(false);
		star3.SetActive(true);
		star4.SetActive(false);
		star5.SetActive(false);
		}
		
		if(PlayerPrefs.GetInt(saveSec)>500)
		{
		star1.SetActive(false);
		star2.SetActive(true);
		star3.SetActive(false);
		star4.SetActive(false);
		star5.SetActive(false);
		}
		if(PlayerPrefs.GetInt(saveSec)>1800)
		{
		star1.SetActive(true);
		star2.SetActive(false);
		star3.SetActive(false);
		star4.SetActive(false);
		star5.SetActive(false);
		}
		
		// A zero or missing key hides all five stars, while a negative value matches no check and
		// leaves the stars as they were.
		if(PlayerPrefs.GetInt(saveSec)==0)
		{
		star1.SetActive(false);
		star2.SetActive(false);
		star3.SetActive(false);
		star4.SetActive(false);
		star5.SetActive(false);
		}
	}
	
	public virtual void Main(){Screen.showCursor = false;}
}
