/*
 * On start, destroys the active object named MusicMenu that GameObject.Find returns.
 */
using System;

using Boo.Lang;
using UnityEngine;

[Serializable]
public class MusioPOFF : MonoBehaviour
{
	public MusioPOFF()
	{
	}

	public virtual void Start()
	{
        UnityEngine.Object.Destroy(GameObject.Find("MusicMenu"));
	}

	public virtual void Main()
	{
	}
}
