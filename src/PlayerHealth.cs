/*
 * Tracks player health from triggers: EnemyHit subtracts Hit and shows hit effects for half a
 * second, and AID heals. Update shows health on ScrolHealth as a fraction of 100. When health
 * falls below 0, Update zeroes it and runs Death, which disables two named scripts and plays the
 * death animation and sound.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PlayerHealth : MonoBehaviour {
	public static int Hit = 5;
	public GameObject HitEfect;
	public float CurrentHealth = 100;
	public string Player = "Player";
	public GameObject PlayerOBJ;
	public string DeathAnim = "Die";

	
	public string Script = "Ai_enemy";
	public UnityEngine.UI.Scrollbar ScrolHealth;
	public string Script2 = "Ai_enemy";
	public AudioClip DieSound;
	public GameObject hitFX;
	public GameObject GetHealthFx;
	public virtual void  Start (){
		Hit = 5;
        // Death on layer 5 outranks Hit on layer 4, so it overrides a hit animation that is still
        // playing.
        PlayerOBJ.animation[DeathAnim].layer = 5;
		PlayerOBJ.animation["Hit"].layer = 4;
		
	}



public virtual 	IEnumerator    OnTriggerEnter (Collider Blast ){
	
		if(Blast.gameObject.tag == "EnemyHit" ){ 
		CurrentHealth -= Hit;
		PlayerOBJ.animation.Play("Hit");
		HitEfect.SetActive(true);
		hitFX.SetActive(true);
		yield return  new WaitForSeconds (0.5f);
		HitEfect.SetActive(false);
		hitFX.SetActive(false);
		
		}
		
		
		
		 if(Blast.gameObject.tag == "AID" )StartCoroutine(AddHealth()); 
	}
	
	
	
	public virtual void  Update (){
		
		ScrolHealth.size = (CurrentHealth/100);
	
	// Health of exactly 0 does not trigger this, only going below 0; resetting to 0 then stops
	// Death repeating each frame.
	if (!(CurrentHealth >= 0))
	{
	// Hit is static, so zeroing it stops damage for every PlayerHealth until one starts again.
	Hit = 0;
	CurrentHealth = 0;
	Death();
	
		
	}
	

	
		
	}
	

	
	public virtual void  Death (){
		((GameObject.Find(Player).GetComponent(Script)) as MonoBehaviour).enabled = false;
		PlayerOBJ.animation.Play(DeathAnim);
		((GameObject.Find(Player).GetComponent(Script2)) as MonoBehaviour).enabled = false;
		audio.PlayOneShot(DieSound);
	
	}
	public virtual IEnumerator  AddHealth (){
	
	if (!(CurrentHealth >= 100))
	{
	// Heals by 50, capped at 100; e.g. 70 becomes 100.
	CurrentHealth = Mathf.Min(CurrentHealth + 50, 100);
	
	}
	else
	if (CurrentHealth == 100){
	CurrentHealth = 100;
	
	
	}
	GetHealthFx.SetActive(true);
	yield return new WaitForSeconds(2);
	GetHealthFx.SetActive(false);
	
	}
	public virtual void  Main (){}
	
	

		
	
	
}
