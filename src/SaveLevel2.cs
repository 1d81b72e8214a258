/*
 * When started, marks a level unlocked by writing 1 under Setinteger, which the constructor sets
 * to LevelSave2.
 */
using UnityEngine;

[System.Serializable]
public class SaveLevel2 : MonoBehaviour
{
	
	public string Setinteger;
	
	public SaveLevel2()
	{
		Setinteger = ("LevelSave2");
	}
	
	
	public virtual void Start ()
	{
		 PlayerPrefs.SetInt(Setinteger,1);
	}
	public virtual void Main(){}
}
