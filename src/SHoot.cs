/*
 * A GUI fire button. Pressing it spawns PrefabPeluru at Bublespawn and a PrefabFORCE copy at
 * FORCEspawn pushed along this object's forward axis, and shows fireButton2; releasing it shows
 * fireButton again.
 */
using UnityEngine;

[System.Serializable]
public class SHoot : MonoBehaviour
{
	
	public Texture2D fireButton;
	public Texture2D fireButton2;
	public Transform busahPrefab;
	
   public Transform Bublespawn;
    public GameObject PrefabPeluru;
    public Transform PrefabFORCE;
     public Transform FORCEspawn;
	
	
	public virtual void Start ()
	{
	}
	
	
	public virtual void OnMouseUp ()
	{
		guiTexture.texture = fireButton;
	}
	public virtual void OnMouseDown ()
	{
		Instantiate(PrefabPeluru,Bublespawn.transform.position, Quaternion.identity); 
		
		Transform spawnEffect;
		// The cast requires PrefabFORCE to instantiate as a Transform, and AddForce needs that
		// copy to have a rigidbody.
		spawnEffect = (Transform)Instantiate(PrefabFORCE,FORCEspawn.transform.position, Quaternion.identity);
		spawnEffect.rigidbody.AddForce(transform.forward *10000); 
        
        
        
		guiTexture.texture = fireButton2;
	}
	public virtual void Main(){}
}
