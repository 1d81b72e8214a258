/*
 * A click records an end-game result in PlayerPrefs and hides Obj; the Timetrial value picks which
 * set of keys is written.
 */
using UnityEngine;

[System.Serializable]
public class GuiEndck : MonoBehaviour {
	public GameObject Obj;
	public virtual void OnMouseDown (){
	if (PlayerPrefs.GetInt ("Timetrial") == 0)
	{Free();
	}
	else{Trail();
	}
	
	}
			
	/// <summary>
	/// Free play marks Beatgame1 and all ten fullstar keys with 2.
	/// </summary>
	public virtual void 	Free () {
	PlayerPrefs.SetInt("Beatgame1" ,2);
	PlayerPrefs.SetInt("fullstar1" ,2);
	PlayerPrefs.SetInt("fullstar2" ,2);
	PlayerPrefs.SetInt("fullstar3" ,2);
	PlayerPrefs.SetInt("fullstar4" ,2);
	PlayerPrefs.SetInt("fullstar5" ,2);
	PlayerPrefs.SetInt("fullstar6" ,2);
	PlayerPrefs.SetInt("fullstar7" ,2);
	PlayerPrefs.SetInt("fullstar8" ,2);
	PlayerPrefs.SetInt("fullstar9" ,2);
	PlayerPrefs.SetInt("fullstar10" ,2);
	Obj.SetActive(false);
	}
	
	/// <summary>
	/// Time trial sets notivtrail3 and Beatgame2 to 2.
	/// </summary>
	public virtual void 	Trail () {
		PlayerPrefs.SetInt("notivtrail3" ,2);
		PlayerPrefs.SetInt("Beatgame2" ,2);
		Obj.SetActive(false);
	}
	public virtual void  Main (){}
}
