/*
 * Makes level-select buttons interactable when their PlayerPrefs LevelSave key equals 1.
 */
using UnityEngine;

[System.Serializable]
public class UNLOCK : MonoBehaviour
{
/// <summary>
/// OBJ2 to OBJ12 pair with the keys LevelSave2 to LevelSave12; there is no level 1 button.
/// </summary>
public UnityEngine.UI.Button OBJ2;
public UnityEngine.UI.Button OBJ3;
public UnityEngine.UI.Button OBJ4;
public UnityEngine.UI.Button OBJ5;
public UnityEngine.UI.Button OBJ6;
public UnityEngine.UI.Button OBJ7;
public UnityEngine.UI.Button OBJ8;
public UnityEngine.UI.Button OBJ9;
public UnityEngine.UI.Button OBJ10;
public UnityEngine.UI.Button OBJ11;
public UnityEngine.UI.Button OBJ12;


	public virtual void Awake ()
	{
		// Awake checks only level 2; levels 3 to 12 are checked in Main.
		if(PlayerPrefs.GetInt("LevelSave2")==1){OBJ2.interactable = true;}
	}

	
	/// <summary>
	/// Each check can only turn a button on, so a button that is already interactable stays so even
	/// if its key is 0.
	/// </summary>
	public virtual void Main(){
		if(PlayerPrefs.GetInt("LevelSave3")==1){OBJ3.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave4")==1){OBJ4.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave5")==1){OBJ5.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave6")==1){OBJ6.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave7")==1){OBJ7.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave8")==1){OBJ8.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave9")==1){OBJ9.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave10")==1){OBJ10.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave11")==1){OBJ11.interactable = true;}
		if(PlayerPrefs.GetInt("LevelSave12")==1){OBJ12.interactable = true;}
		}
}
