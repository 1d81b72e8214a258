/*
 * While a collider whose tag equals ringcolTag (RingRed by default) stays in this trigger, turns
 * Pin red and lowers RINGTarget2.RingLimit by Ring.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RingCountCol : MonoBehaviour
{
	public GameObject Pin;

	public int Ring;

	public string ringcolTag;

	public RingCountCol()
	{
		Ring = 1;
		ringcolTag = "RingRed";
	}

	public virtual void OnTriggerStay(Collider triger)
	{
		if (triger.gameObject.tag == ringcolTag)
		{
			Pin.renderer.material.color = Color.red;
			RINGTarget2.RingLimit -= Ring;
			// Later frames subtract 0, so a resting ring counts only once.
			Ring = 0;
			Debug.Log("isi");
		}
	}

	public virtual void Main()
	{
	}
}
