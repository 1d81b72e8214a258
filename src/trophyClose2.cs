/*
 * A trophy notice that freezes game time when it starts. Clicking restores time, writes 1 to
 * TrophyPref and 2 to NotivPref, and hides ObjNotiv.
 */
using UnityEngine;

[System.Serializable]
public class trophyClose2 : MonoBehaviour
{
	
	public GameObject ObjNotiv;
	public string TrophyPref;
	public string NotivPref;
	
	
	public trophyClose2()
	{
		TrophyPref = ("TrophyTrial1");
		NotivPref = ("notivtrail1");
	}
	
	
	public virtual void Start ()
	{
	Time.timeScale=0;
	}
	
	public virtual void OnMouseDown ()
	{
		Close();
	}
	
	public virtual void Close ()
	{
		Time.timeScale=1;
		PlayerPrefs.SetInt(TrophyPref,1);
		PlayerPrefs.SetInt(NotivPref,2);
		
		ObjNotiv.SetActive(false);
	}
	
	public virtual void Main(){}
}
