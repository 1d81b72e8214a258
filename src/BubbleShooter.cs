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
		// The projectile itself gets no force here.
		UnityEngine.GameObject bubble = (UnityEngine.GameObject)Instantiate(PrefabPeluru, Bublespawn.transform.position, Quaternion.identity);
		Transform transform = (Transform)Instantiate(PrefabFORCE, FORCEspawn.transform.position, Quaternion.identity);
		// The cast reads this object's transform, since the local named transform hides it; 10000
		// is one push along its forward axis.
		transform.rigidbody.AddForce(((Component)this).transform.forward * 10000);
	}

	public virtual void Main()
	{
	}
}
