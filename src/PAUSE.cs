/*
 * On start, sets the SaveScore preference to 1 and does nothing else.
 */
using System;

using Boo.Lang;
using UnityEngine;

[Serializable]
public class PAUSE : MonoBehaviour
{
	public PAUSE()
	{
	}

	public virtual void Start()
	{
		PlayerPrefs.SetInt("SaveScore", 1);
	}

	public virtual void Main()
	{
	}
}
