/*
 * Destroys its own GameObject when a trigger collider tagged wota enters it.
 */
using UnityEngine;

[System.Serializable]
public class WotaDestroyer : MonoBehaviour {

	public virtual void  OnTriggerEnter ( Collider impactTriger){
		if(impactTriger.gameObject.tag == "wota")
		{ 
		Destroy(gameObject);
		 
		}
		
	}
	public virtual void  Main (){}
}
