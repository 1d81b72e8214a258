/*
 * When a collider tagged PIN enters this trigger, waits a tenth of a second, then makes Ring's
 * rigidbody kinematic so physics stops moving it.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class PinReleaseTrigger : MonoBehaviour
{
	public GameObject Ring;

	public PinReleaseTrigger()
	{
	}

	public virtual IEnumerator OnTriggerEnter(Collider impactTriger)
	{
		if (impactTriger.gameObject.tag == "PIN")
		{
			yield return new WaitForSeconds(0.1f);
			Ring.rigidbody.isKinematic = true;
		}
	}

	public virtual void Main()
	{
	}
}
