/*
 * Each collision pushes the other rigidbody, if any, by (ForceX, ForceY, ForceZ), by default
 * (1111, 0, 1111).
 */
using UnityEngine;

[System.Serializable]
public class ForceKaca : MonoBehaviour {
	
	public int ForceX = 1111;
	public int ForceY;
	public int ForceZ = 1111;
	

	
	public virtual void  OnCollisionEnter ( Collision collision){
	if (collision.rigidbody)
			collision.rigidbody.AddForce ((ForceX),(ForceY),(ForceZ));
	}
	
	public virtual void  Main (){}
}
