/*
 * A click advances the PlayerPrefs Lv counter by one and reloads Level1, so one scene serves every
 * stage; after stage 12 it resets Lv to 0 and loads win.
 */
using UnityEngine;

[System.Serializable]
public class GUINEXT : MonoBehaviour {
	
	public string levelToLoad;
	public string Obj;
	/// <summary>
	/// If Lv is missing, 0 or above 12, no branch matches and the click does nothing.
	/// </summary>
	public virtual void 	OnMouseDown (){
		// Lv 1 to 10 each store Lv plus one and load Level1 directly; e.g. Lv 4 becomes 5.
		if (PlayerPrefs.GetInt ("Lv") == 1 ){PlayerPrefs.SetInt ("Lv", 2);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 2 ){PlayerPrefs.SetInt ("Lv", 3);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 3 ){PlayerPrefs.SetInt ("Lv", 4);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 4 ){PlayerPrefs.SetInt ("Lv", 5);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 5 ){PlayerPrefs.SetInt ("Lv", 6);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 6 ){PlayerPrefs.SetInt ("Lv", 7);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 7 ){PlayerPrefs.SetInt ("Lv", 8);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 8 ){PlayerPrefs.SetInt ("Lv", 9);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 9 ){PlayerPrefs.SetInt ("Lv", 10);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 10 ){PlayerPrefs.SetInt ("Lv", 11);Application.LoadLevel("Level1");}
		
		else if (PlayerPrefs.GetInt ("Lv") == 11 ){PlayerPrefs.SetInt ("Lv", 12);levelToLoad = "Level1";LevelLOad();}
		
		
		else if (PlayerPrefs.GetInt ("Lv") == 12 ){PlayerPrefs.SetInt ("Lv", 0);levelToLoad = "win";LevelLOad();}
		
		
		}
		
			/// <summary>
			/// Loads whatever levelToLoad holds; the Lv 11 and 12 branches set it first,
			/// overwriting the Inspector value.
			/// </summary>
			public virtual void 	LevelLOad			 (){Application.LoadLevel(levelToLoad);}
	public virtual void  Main (){Screen.showCursor = false;}
}
