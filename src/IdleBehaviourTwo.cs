/*
 * Attaches a component whose Start and Update methods do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class IdleBehaviourTwo : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update()
	{
	}
}
