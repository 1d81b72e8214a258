/*
 * While a collider tagged Ring is inside this trigger, disables the component named SCRIPT on the
 * object named OBJ, and re-enables it when the ring leaves. GameObject.Find only sees active
 * objects, so OBJ must be active.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class RingTriggerToggle : MonoBehaviour
{
	public string OBJ;

	public string SCRIPT;

	public RingTriggerToggle()
	{
	}

	public virtual void OnTriggerEnter(Collider impactTriger)
	{
		if (impactTriger.gameObject.tag == "Ring")
		{
			(GameObject.Find(OBJ).GetComponent(SCRIPT) as MonoBehaviour).enabled = false;
		}
	}

	public virtual void OnTriggerExit(Collider impactTriger)
	{
		if (impactTriger.gameObject.tag == "Ring")
		{
			(GameObject.Find(OBJ).GetComponent(SCRIPT) as MonoBehaviour).enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
