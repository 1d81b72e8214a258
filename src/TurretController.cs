/*
 * Aims the turret at the object tagged Player each frame and fires a projectile during whole
 * seconds of game time not divisible by three. Update drives both aiming and Shoot, and savedTime
 * limits Shoot to one shot per second.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TurretController : MonoBehaviour
{
    public Transform LookAtTArget;

    public float damp;

    public Transform PrefabPeluru;

    public int savedTime;

    public AudioClip Suara2;

    public TurretController()
    {
        damp = 6f;
    }

    public virtual void Start()
    {
        LookAtTArget = GameObject.FindWithTag("Player").transform;
    }

    public virtual void Update()
    {
        if (LookAtTArget)
        {
            Quaternion lookRotation = Quaternion.LookRotation(LookAtTArget.position - transform.position);
            // The turret turns part of the way each frame; a larger damp turns it faster.
            transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * damp);
            // enable shooter
            int now = (int)Time.time;
            // For example, Time.time 4.7 truncates to 4, and 4 % 3 = 1, so it fires; seconds 3 and
            // 6 are silent.
            if (now % 3 != 0)
            {
                Shoot(now);
            }
        }
    }

    public virtual void Shoot(object seconds)
    {
        // Later frames in the same second match savedTime and are skipped.
        if (!RuntimeServices.EqualityOperator(seconds, savedTime))
        {
            Transform peluru = UnityEngine.Object.Instantiate(PrefabPeluru, transform.Find("SpawnPoint").transform.position, Quaternion.identity) as Transform;
            peluru.rigidbody.AddForce(transform.forward * 7000);
            savedTime = (int)seconds;
            audio.PlayOneShot(Suara2);
        }
    }
}
