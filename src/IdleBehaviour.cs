/*
 * An empty MonoBehaviour whose virtual Start, Update and Main do nothing.
 */
using UnityEngine;

[System.Serializable]
public class IdleBehaviour : MonoBehaviour
{
	
	public virtual void Start ()
	{
	
	}
	
	public virtual void Update ()
	{
	
	}
	public virtual void Main(){}
}
