/*
 * Empty component; Start, Update and Main do no work.
 */
using UnityEngine;

[System.Serializable]
public class AWAKEGAME : MonoBehaviour {
	
	public virtual void  Start (){
		}	
	public virtual void  Update (){
		
		}
	public virtual void  Main (){}
}
