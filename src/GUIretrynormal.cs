/*
 * A click reloads Level1 for the current Lv stage, 1 through 12, keeping Lv unchanged so the same
 * stage is replayed.
 */
using UnityEngine;

[System.Serializable]
public class GUIretrynormal : MonoBehaviour {
	
	public string Obj;
	public string levelToLoad;
	
	public virtual void 	OnMouseDown (){
		RetryFree();
		
		
		}
	public virtual void 	RetryFree	 (){
		// The checks are separate ifs, not else-ifs; each writes back the value it matched, so at
		// most one matches.
		if (PlayerPrefs.GetInt ("Lv") == 1 ){PlayerPrefs.SetInt ("Lv", 1);Application.LoadLevel("Level1");}
		if (PlayerPrefs.GetInt ("Lv") == 2 ){
		
		PlayerPrefs.SetInt ("Lv", 2);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 3 ){PlayerPrefs.SetInt ("Lv", 3);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 4 ){PlayerPrefs.SetInt ("Lv", 4);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 5 ){PlayerPrefs.SetInt ("Lv", 5);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 6 ){PlayerPrefs.SetInt ("Lv", 6);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 7 ){PlayerPrefs.SetInt ("Lv", 7);Application.LoadLevel("Level1");}
		
		// Lv 8 only loads, with no SetInt, which has the same result because Lv already equals 8.
		if (PlayerPrefs.GetInt ("Lv") == 8 ){Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 9 ){PlayerPrefs.SetInt ("Lv", 9);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 10 ){PlayerPrefs.SetInt ("Lv", 10);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 11 ){PlayerPrefs.SetInt ("Lv", 11);Application.LoadLevel("Level1");}
		
		if (PlayerPrefs.GetInt ("Lv") == 12 ){PlayerPrefs.SetInt ("Lv", 12);Application.LoadLevel("Level1");}
		
		// Runs for every Lv, even when none of 1 to 12 matched and nothing loads.
		Time.timeScale = 1;
		
		}

		public virtual void  Main (){Screen.showCursor = false;}
}
