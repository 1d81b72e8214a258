/*
 * Watches every touch each frame; when one begins with a tap count of 2, it loads levelToLoad and
 * destroys the GameObject named Music.
 */
using UnityEngine;

[System.Serializable]
public class A_exitmenu1 : MonoBehaviour {
	
	public string levelToLoad;
	public object MusicObject;
		public virtual void  Update (){
	for(int i=0;i<Input.touchCount;++i)
    if(Input.GetTouch(i).phase == TouchPhase.Began)
    if(Input.GetTouch(i).tapCount == 2) {
	Application.LoadLevel (levelToLoad);
	MusicObject = GameObject.Find("Music");
	Destroy(MusicObject as Object);
	}

 }
	
public  virtual void  Main (){Screen.showCursor = false;}
}
