/*
 * Each left click casts a ray from ViewCamera through the pointer. If the first collider hit
 * carries the OBJname tag, it spawns PrefabPeluru at Bublespawn and a PrefabFORCE copy at
 * FORCEspawn, then pushes that copy along this object's forward axis.
 */
using UnityEngine;

[System.Serializable]
public class Tombol : MonoBehaviour
{
	
	
	 public Transform busahPrefab;
	
   public Transform Bublespawn;
    public GameObject PrefabPeluru;
    public Transform PrefabFORCE;
     public Transform FORCEspawn;
     public string OBJname ="Tombol";
     public Camera ViewCamera;
     
	public virtual void Update ()
	{
		 if (Input.GetMouseButtonDown (0)){
		
		RaycastHit hit;
               // When the ray hits no collider, nothing happens, so clicks on empty space are
               // ignored.
               if (Physics.Raycast (ViewCamera.ScreenPointToRay(Input.mousePosition),out hit))
               {
               
               // The tag comparison needs an exact match, so colliders with any other tag do
               // nothing.
               if (hit.collider.tag==OBJname)
               {
		
		Instantiate(PrefabPeluru,Bublespawn.transform.position, Quaternion.identity); 
		
		Transform spawnEffect;
		spawnEffect = (Transform)Instantiate(PrefabFORCE,FORCEspawn.transform.position, Quaternion.identity);
		spawnEffect.rigidbody.AddForce(transform.forward *10000000000);
               
               
               }}
               
               }
               
               
	}
	
	public virtual void Main(){}
}
