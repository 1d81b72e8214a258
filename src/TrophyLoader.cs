/*
 * Clicking restores normal time and enables the FADEOUT component on the object named Obj. After
 * 2.5 seconds it stores Notropy under trophy and loads the Trophyviewer scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TrophyLoader : MonoBehaviour
{
	
	public string Obj;
	
	public int Notropy=1;
	
	public virtual void OnMouseDown ()
	{
		StartCoroutine(tropySelect());
	}
	public virtual IEnumerator tropySelect ()
	{
		// timeScale is reset first because WaitForSeconds uses scaled time and would never finish
		// at 0.
		Time.timeScale=1;
		(GameObject.Find(Obj).GetComponent("FADEOUT") as MonoBehaviour).enabled=true;
		yield return new WaitForSeconds (2.5f);
		PlayerPrefs.SetInt("trophy",Notropy);	
        Application.LoadLevel("Trophyviewer");
	}
	
	
	public virtual void Main(){Screen.showCursor = false;}
}
