/*
 * Any collider entering this trigger is moved straight to startPosition.
 */
using UnityEngine;

[System.Serializable]
public class Spawn : MonoBehaviour
{
	
	public Transform startPosition;
	
	public virtual void OnTriggerEnter ( Collider theCollider  )
	{
		theCollider.transform.position = startPosition.position;
	}
	public virtual void Main(){}
}
