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
	/// Throws if no active object named Music1 is in the scene.
	/// </summary>
	public virtual void Awake()
	{
		GameObject.Find(Music1).SetActive(true);
	}

	public virtual void Main()
	{
	}
}
