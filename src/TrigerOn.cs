/*
 * Holds a public Ring GameObject reference and has an empty Main.
 */
using UnityEngine;

 [System.Serializable]
public class TrigerOn : MonoBehaviour
{
	
	public GameObject Ring;

	public virtual void Main(){}
}
