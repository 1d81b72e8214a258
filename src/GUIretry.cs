/*
 * A click resets timeScale, sets Lv to 1 and loads Level1, restarting the stage sequence from its
 * first stage.
 */
using UnityEngine;

[System.Serializable]
public class GUIretry : MonoBehaviour {
	
	public string Obj;
	public string levelToLoad;
	public virtual void 	OnMouseDown (){
		Time.timeScale = 1;
		Retry();
		
		
		}
	public virtual void 	Retry	 (){ PlayerPrefs.SetInt ("Lv", 1);Application.LoadLevel("Level1");
		
		
		}

	public virtual void  Main (){}
}
