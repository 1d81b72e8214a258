/*
 * When this object is clicked, it plays Kliksound on soundObj and saves NOcase under the Casepref
 * key, replacing any earlier saved value.
 */
using System;
using UnityEngine;

[Serializable]
public class PilihCase : MonoBehaviour
{
    public int NOcase;
    public GameObject soundObj;
    public AudioClip Kliksound;
    public string Casepref;

    public PilihCase()
    {
        Casepref = "caseingTex";
    }

    public void OnMouseDown()
    {
        soundObj.audio.PlayOneShot(Kliksound);
        PlayerPrefs.DeleteKey(Casepref);
        PlayerPrefs.SetInt(Casepref, NOcase);
    }
}
