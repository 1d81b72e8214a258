/*
 * A click resets time, hides the cursor and enables FADEOUT on the object named Obj, then loads
 * levelToLoad 2.5 seconds later, leaving music untouched.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUIack2 : MonoBehaviour {
	public string levelToLoad;
	public string Obj;
	public virtual void OnMouseDown (){StartCoroutine_Auto (FadeOutThenLoad ());}
			
	public virtual 		IEnumerator		FadeOutThenLoad	(  ){
		Time.timeScale = 1;
		Screen.showCursor = false;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled =true;
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel(levelToLoad);
		}
		
	
		public virtual void  Main (){Screen.showCursor = false;}
}
