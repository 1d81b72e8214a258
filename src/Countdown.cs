/*
 * Counts timer down each frame, shows its whole seconds in HelthGUI, and below 1 shows 0 and
 * activates OBJ and OBJ2.
 */
using UnityEngine;

[System.Serializable]
public class Countdown : MonoBehaviour {
	public GameObject OBJ;
	public GameObject OBJ2;
	public bool IncreaseTime = true;
	public float timer = 11;
	public GUIText HelthGUI;
	public int intsec;
	
public virtual void  Update (){
timer -= Time.deltaTime;

// The cast truncates, e.g. 10.7 shows as 10.
intsec = (int)timer;


if(timer < 1){intsec= 0;OBJ.SetActive(true);OBJ2.SetActive(true);


}
	
}
public virtual void  OnGUI (){
HelthGUI.text = intsec.ToString();
}
public virtual void  Main (){}
}
