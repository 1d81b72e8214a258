/*
 * On a click on this object's collider, plays the Anim clip on OBJ, spawns a PrefabPeluru copy at
 * Bublespawn and a PrefabFORCE copy at FORCEspawn, then pushes that second copy along this
 * object's forward axis.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class BubbleShooter : MonoBehaviour
{
	public Transform busahPrefab;

	public Transform Bublespawn;

	public GameObject PrefabPeluru;

	public Transform PrefabFORCE;

	public Transform FORCEspawn;

	public GameObject OBJ;

	public string Anim;

	public BubbleShooter()
	{
		Anim = "Push";
	}

	public virtual void OnMouseDown()
	{
		OBJ.animation.Play(Anim);
		Instantiate(PrefabPeluru, Bublespawn.transform.position, Quaternion.identity);
		Transform spawnEffect = (Transform)Instantiate(PrefabFORCE, FORCEspawn.transform.position, Quaternion.identity);
		// 10000 is one push along this object's forward axis.
		spawnEffect.rigidbody.AddForce(transform.forward * 10000);
	}

	public virtual void Main()
	{
	}
}
