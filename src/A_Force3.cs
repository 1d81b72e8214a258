/*
 * On each collision, pushes the other rigidbody upward with a force of 100000.
 */
using UnityEngine;

[System.Serializable]
public class A_Force3 : MonoBehaviour {
	
	public  virtual void  OnCollisionEnter ( Collision collision){
		if (collision.rigidbody)
			collision.rigidbody.AddForce ((0),100000,(0));
	}
	
	public virtual void  Main (){}
}
