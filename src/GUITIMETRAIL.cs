/*
 * Shows normalTexture at start; a click swaps in rollOverTexture, hides the cursor and enables
 * FADEOUT on Obj, then after 2.5 seconds loads levelToLoad and stores number.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUITIMETRAIL : MonoBehaviour {
	
 	
	public	string levelToLoad;
	public	Texture2D normalTexture;
	public	Texture2D rollOverTexture;
public	string Obj;
	public int number;

	
public virtual void  Start (){GetComponent<GUITexture>().texture = normalTexture;}

	public virtual IEnumerator OnMouseDown	 (){
	
		GetComponent<GUITexture>().texture = rollOverTexture;
		
		Screen.showCursor = false;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled =true;
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel(levelToLoad);
		// GuiEndck reads Timetrial: 0 takes its Free path, anything else its Trail path.
		PlayerPrefs.SetInt("Timetrial",number);
	}
		public virtual void  Main (){Screen.showCursor = false;}
}
