using UnityEngine;

[System.Serializable]
public class LevelButton2 : MonoBehaviour {
	
	public string ButtonLv = "Tombl_Lv";
	public string levelToLoad = "Level";

	/// <summary>
	/// The same check as LevelSaveButton, but the ray reaches 10000 units and there is no saved
	/// flag.
	/// </summary>
	public virtual void  checkForButtons (){
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit  = new RaycastHit();

		if (Physics.Raycast (ray, out hit, 10000))
		{
			// Do something with the object that was hit by the raycast.
			if (hit.collider.name == ButtonLv)
				Application.LoadLevel(levelToLoad);
		}
	}
	public virtual void  Main (){}
}
