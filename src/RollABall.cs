using UnityEngine;

[System.Serializable]
[RequireComponent(typeof (Rigidbody))]
public class RollABall : MonoBehaviour {
	public Vector3 tilt = Vector3.zero;	//accelerometer will store the tilt vector here
	public float speed;				//control speed in the inspector
	private float circ;				//circumference of ball used in rotation script
	private Vector3 previousPosition;	//this is used to calculate the direction of travel
	
	
	
	// Use this for initialization
	public void Start() {

		// This treats the ball as a sphere using its x half-width. An extent of 0.5 gives a
		// circumference of about 3.14.
		circ = collider.bounds.extents.x * 2 * Mathf.PI;
		previousPosition = transform.position;

	}
	// Update is called once per frame
	public void Update () {
		tilt.x = -Input.acceleration.y;  //read accelerometer y axis into the x component
		tilt.z = Input.acceleration.x;	//read accelerometer x axis into the z component
		
		rigidbody.AddForce(tilt * speed * Time.deltaTime);	//add force to the rigidbody
	}
	//roll the ball by the distance travelled since the last frame
	public void LateUpdate() {		
		Vector3 relTilt = transform.position - previousPosition;
		// The axis is horizontal and perpendicular to travel. Moving 3.14 with circ 3.14 turns the
		// ball 360 degrees.
		relTilt = new Vector3(relTilt.z, 0, -relTilt.x);
		transform.Rotate(relTilt / circ * 360, Space.World);
		previousPosition = transform.position;	
	}
}
