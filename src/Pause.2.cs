/*
 * Each click toggles a pause state. The first click freezes game time, shows Obj, relabels the
 * text RESUME and disables CaseBtn, and the next click undoes each of these.
 */
using UnityEngine;

[System.Serializable]
public class Pause : MonoBehaviour
{
	
	private bool on;
    public GameObject Obj;
    public UnityEngine.UI.Text PauseText;
    public UnityEngine.UI.Button CaseBtn;
 
    public virtual void OnMouseDown()
    {
        if (!on)
            {
                PauseText.text = "RESUME";
                // A timeScale of 0 stops deltaTime-driven motion until the second click sets it
                // back to 1.
                Time.timeScale = 0;
                Obj.SetActive(true);
                on = true;
                CaseBtn.interactable = false;
            }
        else 
            {
                PauseText.text = "PAUSE";
                Time.timeScale = 1;
                Obj.SetActive(false);
                CaseBtn.interactable = true;
                on = false;
            }
    }
    public virtual void Main() {
	Screen.showCursor = false;
	
	}
}
