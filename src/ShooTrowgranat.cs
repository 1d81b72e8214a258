/*
 * On each Fire2 press, spawns shellPrefab at this transform, launches it forward at
 * proyectilevelocity through its first Rigidbody in children, and plays LemparAnim on anim.
 */
using UnityEngine;

[System.Serializable]
public class ShooTrowgranat : MonoBehaviour
{
	
	public GameObject anim;
	public string LemparAnim="Trow";
	public string DiamAnim="Trow";
	
	
	
	public GameObject shellPrefab;
	public int proyectilevelocity;
	
	
	public virtual void Update (){
	if (Input.GetButtonDown("Fire2"))
		{
			GameObject cloneBullet = (GameObject)Instantiate ( shellPrefab,transform.position, transform.rotation );
			// TransformDirection turns local +Z into world space, so the shell follows this
			// object's facing; with proyectilevelocity 20 it moves 20 units per second.
			cloneBullet.GetComponentInChildren<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0,0,proyectilevelocity));
			
			anim.animation.Play(LemparAnim);
		}
		else 
			{
				// Whenever the button is not pressed, an idle clip is queued on each frame.
				anim.animation.CrossFadeQueued(DiamAnim);
			}
	}
	public virtual void Main(){}
}
