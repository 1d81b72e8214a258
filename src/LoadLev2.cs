/*
 * A click picks Menu when Lv is 11 and Level1 otherwise, resets timeScale and starts FADEOUT on
 * Obj, then loads that scene 2.5 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadLev2 : MonoBehaviour {
	
	public string levelToLoad;
	public string Obj;
	public virtual void 	OnMouseDown (){
		if (PlayerPrefs.GetInt ("Lv") == 11 ){levelToLoad = "Menu";}
		else levelToLoad = "Level1";
		StartCoroutine_Auto (Klick());
		
		
		
		}
	public virtual 		IEnumerator 	Klick	(  ) {
		 
		Time.timeScale = 1;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled =true;
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel(levelToLoad);
		
		}
	
	
	public virtual void Main (){}
}
