/*
 * When started, marks level 3 unlocked by writing 1 to LevelSave3.
 */
using UnityEngine;

[System.Serializable]
public class SaveLevel3 : MonoBehaviour
{
	
	public virtual void Start ()
	{
		 PlayerPrefs.SetInt("LevelSave3",1);
	}
	public virtual void Main(){}
}
