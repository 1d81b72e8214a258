/*
 * Collisions push the other rigidbody up by 1000, and one tagged destroyer also destroys ring.
 */
using UnityEngine;

[System.Serializable]
public class RingKicker : MonoBehaviour {
	
	public GameObject ring;
	public  virtual void  OnCollisionEnter ( Collision collision){
		if (collision.rigidbody)
			collision.rigidbody.AddForce ((0),1000,(0));
			
		if (collision.gameObject.tag == "destroyer"){
		Destroy(ring);
		}
	}
	
	public virtual void  Main (){}
}
