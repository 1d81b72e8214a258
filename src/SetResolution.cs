/*
 * Forces a full-screen 600 by 1024 resolution on start and again every frame, so any other
 * resolution change is overridden on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class SetResolution : MonoBehaviour
{
	
	public virtual void Start ()
	{
		
		Screen.SetResolution(600,1024,true);
		
	}
	
	
	public virtual void Update ()
	{
	
		Screen.SetResolution(600,1024,true);
	}
	
	
	public virtual void Main(){DontDestroyOnLoad(this);}
}
