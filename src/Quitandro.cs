/*
 * Quits the application when the Escape key is pressed; the component does nothing else.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Quitandro : MonoBehaviour
{
	public Quitandro()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
	}
}
