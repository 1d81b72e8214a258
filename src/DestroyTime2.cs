/*
 * Main waits 2.5 seconds, then destroys this component's GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DestroyTime2 : MonoBehaviour {
	
	public virtual 		IEnumerator		Main 	(){
yield return new WaitForSeconds (2.5f);

Destroy(gameObject);

	}
}
