/*
 * On each collision, pushes the other rigidbody, if any, upward with force 1000000.
 */
using UnityEngine;

[System.Serializable]
public class UpwardForceOnCollision : MonoBehaviour {
	
	public  virtual void  OnCollisionEnter ( Collision collision){
	if (collision.rigidbody)
			collision.rigidbody.AddForce ((0),1000000,(0));
	}
	
	public virtual void  Main (){}
}
