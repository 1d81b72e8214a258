/*
 * A click sets timeScale back to 1, then loads levelToLoad at once through Klick.
 */
using UnityEngine;

[System.Serializable]
public class GUILoadlevel : MonoBehaviour {
	
	public string levelToLoad;
	public string Obj;
	public virtual void 	OnMouseDown (){
		Time.timeScale = 1;
		Klick();
		}
	public virtual void 	Klick	 () {
		
		Application.LoadLevel(levelToLoad);
		
		}
	
		public virtual void  Main (){}
}
