/*
 * Shows trophy objects whose PlayerPrefs flag equals 1. TrophyTrial3 activates OBJ1 at start and
 * every frame, while Main checks TrophyTrial2 for OBJ2 and TrophyTrial1 for OBJ3.
 */
using UnityEngine;

[System.Serializable]
public class UnlockTrophy : MonoBehaviour
{
	
	public GameObject OBJ1;
	public GameObject OBJ2;
	public GameObject OBJ3;
	
	public virtual void Start ()
	{
			if(PlayerPrefs.GetInt("TrophyTrial3")==1){OBJ1.SetActive(true);}
	}
	
	public virtual void Update ()
	{	
			// Polling each frame lets OBJ1 appear as soon as its flag is written while the scene
			// runs.
			if(PlayerPrefs.GetInt("TrophyTrial3")==1){OBJ1.SetActive(true);}
	}
	public virtual void Main(){
			if(PlayerPrefs.GetInt("TrophyTrial2")==1){OBJ2.SetActive(true);}
			if(PlayerPrefs.GetInt("TrophyTrial1")==1){OBJ3.SetActive(true);}
			if(PlayerPrefs.GetInt("TrophyTrial2")==1){OBJ2.SetActive(true);}
			if(PlayerPrefs.GetInt("TrophyTrial1")==1){OBJ3.SetActive(true);}
	
	
	}
}
