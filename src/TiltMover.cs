/*
 * Each frame moves x by acceleration.y / speed; a tilt of 0.5 at speed 22 moves about 0.023 units.
 */
using UnityEngine;

[System.Serializable]
public class TiltMover : MonoBehaviour {

public float 	speed			 = 22f;
	
public virtual void 	Update			 (){
		float dragVectorX = transform.position.x + Input.acceleration.y / speed;
		transform.position = new Vector3( dragVectorX,transform.position.y,transform.position.z);
}
	
		public virtual void  Main (){}
}
