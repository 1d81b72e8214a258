/*
 * A trophy notice that freezes game time on start. Clicking restores a time scale of 1, writes Set
 * to TrophyPref and beatgame1, writes 3 to NotivPref, and hides ObjNotiv.
 */
using UnityEngine;

[System.Serializable]
public class trophyclose : MonoBehaviour
{
	
	public GameObject ObjNotiv;
	public string TrophyPref;
	public string NotivPref;
	public string beatgame1;
	
	public float TimeDly;
	/// <summary>
	/// Set is the value stored for both flags, and UnlockTrophy shows a trophy only when its flag
	/// equals 1.
	/// </summary>
	public int Set=1;
	public int Set2=1;

	public trophyclose()
	{
		TrophyPref = ("TrophyTrial1");
		NotivPref = ("notivtrail1");
		beatgame1 = ("Beatgame1");
		
		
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
		PlayerPrefs.SetInt(TrophyPref,Set);
		PlayerPrefs.SetInt(NotivPref,3);
		PlayerPrefs.SetInt(beatgame1,Set);
		
		ObjNotiv.SetActive(false);
	}
	
	public virtual void Main(){}
}
