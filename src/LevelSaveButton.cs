/*
 * Start activates OBJ when the int under Getinteger is 1; checkForButtons loads levelToLoad when a
 * mouse ray from the main camera first hits, within 200 units, a collider named ButtonLv.
 */
using UnityEngine;

[System.Serializable]
public class LevelSaveButton : MonoBehaviour {
	
	public GameObject OBJ ;
	public string Getinteger = "LevelSave";
	public string ButtonLv = "Tombl_Lv";
	public string levelToLoad;
	public virtual void  Start (){
	if (PlayerPrefs.GetInt (Getinteger) == 1)
	{
	OBJ.SetActive(true);
	}
	}
	
	public virtual void  checkForButtons (){
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit  = new RaycastHit();

		if (Physics.Raycast (ray, out hit, 200))
		{
			// Do something with the object that was hit by the raycast.
			if (hit.collider.name == ButtonLv)
				Application.LoadLevel(levelToLoad);
		}
	}
	public virtual void  Main (){}
}
