/*
 * An empty MonoBehaviour whose Start, Update and Main do nothing.
 */
using UnityEngine;

[System.Serializable]
public class scroling : MonoBehaviour
{
	
	public virtual void Start ()
	{
	
	}
	
	public virtual void Update ()
	{
			
	}
	
	public virtual void Main(){
	}
}
