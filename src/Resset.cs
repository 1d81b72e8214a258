/*
 * When started, relocks level 2 by writing 0 to LevelSave2.
 */
using UnityEngine;

[System.Serializable]
public class Resset : MonoBehaviour
{
	
	public virtual void Start ()
	{
		PlayerPrefs.SetInt("LevelSave2",0);
	}
	
	public virtual void Update ()
	{
	
	}
	public virtual void Main(){}
}
