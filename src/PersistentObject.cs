/*
 * Main marks this GameObject to survive scene loads instead of being destroyed.
 */
using UnityEngine;

[System.Serializable]
public class PersistentObject : MonoBehaviour {

public virtual void  Main (){
		DontDestroyOnLoad(transform.gameObject);
	}
}
