/*
 * An empty component whose Start, Update and Main hooks do nothing.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class IdleBehaviour2 : MonoBehaviour
{
	public IdleBehaviour2()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
