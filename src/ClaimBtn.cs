/*
 * A click changes the PlayerPrefs int under ItemPref from 1 to 2; other values stay unchanged.
 */
using UnityEngine;

[System.Serializable]
public class ClaimBtn : MonoBehaviour {
		public string ItemPref = "case1";
	

	public  virtual void 	OnMouseDown (){
		
		{   
			if (PlayerPrefs.GetInt (ItemPref) == 1)
					PlayerPrefs.SetInt(ItemPref, 2);
					
		
			
			}
		
	}
	public virtual void  Main (){}
}
