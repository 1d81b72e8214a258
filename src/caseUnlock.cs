/*
 * Turns saved progress into button state: every frame it reads integer keys from PlayerPrefs and
 * makes a button interactable once its key holds 2. Two groups of ten buttons map to numbered
 * keys, the Case group to casenotiv keys and the Btn group to Btnnotiv keys.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class caseUnlock: MonoBehaviour{
	

    /// <summary>
    /// Each CaseN is driven by key casenotivN and must be assigned before that key reaches 2.
    /// </summary>
    public Button Case1;
    public Button Case2;
    public Button Case3;
    public Button Case4;
    public Button Case5;
    public Button Case6;
    public Button Case7;
    public Button Case8;
    public Button Case9;
    public Button Case10;

    //to unlock
    public Button Btn1;
    public Button Btn2;
    public Button Btn3;
    public Button Btn4;
    public Button Btn5;
    public Button Btn6;
    public Button Btn7;
    public Button Btn8;
    public Button Btn9;
    public Button Btn10;


    /// <summary>
    /// Buttons are only ever enabled here, never disabled, so a key that later drops below 2 leaves
    /// its button usable.
    /// </summary>
    void Update () {

        // A missing key reads as 0, so a button keeps its scene state until its key is exactly 2;
        // 1 or 3 does not unlock.
        if (PlayerPrefs.GetInt("casenotiv1")==2)  Case1.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv2")==2)  Case2.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv3")==2)  Case3.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv4")==2)  Case4.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv5")==2)  Case5.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv6")==2)  Case6.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv7")==2)  Case7.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv8")==2)  Case8.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv9")==2)  Case9.interactable = true;
        if (PlayerPrefs.GetInt("casenotiv10")==2) Case10.interactable = true;


        if (PlayerPrefs.GetInt("Btnnotiv1")==2)  Btn1.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv1")==2)  Btn1.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv1")==2)  Btn1.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv1")==2)  Btn1.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv2")==2)  Btn2.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv3")==2)  Btn3.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv4")==2)  Btn4.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv5")==2)  Btn5.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv6")==2)  Btn6.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv7")==2)  Btn7.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv8")==2)  Btn8.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv9")==2)  Btn9.interactable = true;
        if (PlayerPrefs.GetInt("Btnnotiv10")==2) Btn10.interactable = true;

    }	
}
