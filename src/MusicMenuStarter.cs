using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MusicMenuStarter : MonoBehaviour
{
	public string Music1;

	public MusicMenuStarter()
	{
		Music1 = "MusicMenu";
	}

	/// <summary>
	/// Activates each object named Music1, inactive ones too.
	/// </summary>
	public virtual void Awake()
	{
		foreach (GameObject o in Resources.FindObjectsOfTypeAll(typeof(GameObject))) if (o.name == Music1) o.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
