/*
 * A click resets time, hides the cursor and starts the FADEOUT on Obj, then after 2.5 seconds
 * destroys MusicMenu and loads levelToLoad.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUIBACK : MonoBehaviour {
	public string levelToLoad;
	public string Obj;
	public virtual void OnMouseDown (){StartCoroutine_Auto (FadeOutThenLoad ());}
			
	public virtual 		IEnumerator		FadeOutThenLoad	(  ){
		// WaitForSeconds uses scaled time, so in a paused game the load would never be reached.
		Time.timeScale = 1;
		Screen.showCursor = false;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled =true;
		yield return new WaitForSeconds(2.5f);
		MusicOff();
		Application.LoadLevel(levelToLoad);
		}
		
	public virtual void  MusicOff (){
	Destroy(GameObject.Find("MusicMenu"));
	}
		public virtual void  Main (){Screen.showCursor = false;}
}
