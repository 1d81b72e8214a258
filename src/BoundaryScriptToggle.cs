/*
 * When this object collides with something tagged Batas, it disables the component named thescript
 * on the GameObject named Obj, waits one second, then enables it again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BoundaryScriptToggle : MonoBehaviour {
	
	public  string Obj;
	public	string thescript;
	public virtual IEnumerator OnCollisionEnter ( Collision collision){
		 if (collision.gameObject.tag == "Batas") {(GameObject.Find(Obj).GetComponent(thescript) as MonoBehaviour).enabled =false;
 			 yield return new WaitForSeconds (1);
 			 (GameObject.Find(Obj).GetComponent(thescript) as MonoBehaviour).enabled =true;
		 }
	}
	
	public virtual void  Main (){}
}
