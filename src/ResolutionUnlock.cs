/*
 * On Awake, activates OBJ1 only when the Setresolution PlayerPrefs int equals 1; otherwise OBJ1
 * keeps its scene state.
 */
using UnityEngine;

[System.Serializable]
public class ResolutionUnlock : MonoBehaviour
{
	
	public GameObject OBJ1;
	
	public ResolutionUnlock()
	{
		
	}
	
	public virtual void Awake ()
	{
		if(PlayerPrefs.GetInt("Setresolution")==1){OBJ1.SetActive(true);}
	}
	
	public virtual void Main(){}
}
