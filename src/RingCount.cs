/*
 * While a collider tagged Ring stays in this trigger, turns Pin red and lowers
 * RINGTarget2.RingLimit by Ring.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RingCount : MonoBehaviour
{
	public GameObject Pin;

	public int Ring;

	public RingCount()
	{
		Ring = 1;
	}

	public virtual void OnTriggerStay(Collider col)
	{
		if (col.tag == "Ring")
		{
			Pin.renderer.material.color = Color.red;
			RINGTarget2.RingLimit -= Ring;
			// After this, later frames subtract 0, so each pin counts once.
			Ring = 0;
			Debug.Log("isi");
		}
	}

	public virtual void Main()
	{
	}
}
