/*
 * Activates EscapeTarget's GameObject on the frame the Escape key is pressed.
 */
using UnityEngine;

[System.Serializable]
public class EscapeKeyShower : MonoBehaviour {
	public Transform EscapeTarget;
public virtual void  Update (){

if (Input.GetKeyDown ("escape")) EscapeTarget.gameObject.SetActive(true);
 
}
	public virtual void  Main (){}
}
