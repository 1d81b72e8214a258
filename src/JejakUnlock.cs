/*
 * Enables buttons 2 to 20 at startup according to saved flags: each button JejakBtnN becomes
 * interactable when PlayerPrefs holds the integer 1 under the key JejakTexN. Buttons are only ever
 * switched on here, never off, so a button's locked state must come from how it is set up in the
 * scene. The flags are read once, so a flag saved later shows up only the next time this component
 * starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class JejakUnlock : MonoBehaviour
{
    // JejakBtn1 jadi default dan unlocked jadi tak perlu ada
    public Button JejakBtn2;
    public Button JejakBtn3;
    public Button JejakBtn4;
    public Button JejakBtn5;
    public Button JejakBtn6;
    public Button JejakBtn7;
    public Button JejakBtn8;
    public Button JejakBtn9;
    public Button JejakBtn10;
    public Button JejakBtn11;
    public Button JejakBtn12;
    public Button JejakBtn13;
    public Button JejakBtn14;
    public Button JejakBtn15;
    public Button JejakBtn16;
    public Button JejakBtn17;
    public Button JejakBtn18;
    public Button JejakBtn19;
    public Button JejakBtn20;

    public void Start()
    {
        // A missing key reads as 0, so a button with no saved flag stays as the scene set it; any
        // other value but 1, such as 2, also leaves it unchanged.
        if (PlayerPrefs.GetInt("JejakTex2") == 1)
            JejakBtn2.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex3") == 1)
            JejakBtn3.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex4") == 1)
            JejakBtn4.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex5") == 1)
            JejakBtn5.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex6") == 1)
            JejakBtn6.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex7") == 1)
            JejakBtn7.interactable = true;
        
        if (PlayerPrefs.GetInt("JejakTex8") == 1)
            JejakBtn8.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex9") == 1)
            JejakBtn9.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex10") == 1)
           JejakBtn10.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex11") == 1)
            JejakBtn11.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex12") == 1)
            JejakBtn12.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex13") == 1)
            JejakBtn13.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex14") == 1)
            JejakBtn14.interactable = true;

        if  (PlayerPrefs.GetInt("JejakTex15") == 1)
            JejakBtn15.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex16") == 1)
            JejakBtn16.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex17") == 1)
            JejakBtn17.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex18") == 1)
            JejakBtn18.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex19") == 1)
           JejakBtn19.interactable = true;

        if (PlayerPrefs.GetInt("JejakTex20") == 1)
            JejakBtn20.interactable = true;
    }
}
