/*
 * While the first touch is moving, shifts this object along its local X axis by that touch's
 * vertical delta each frame.
 */
using UnityEngine;

[System.Serializable]
public class TouchDragMover : MonoBehaviour
{
	
	public float speed=0.1f;
	
	public virtual void Update ()
	{
		if(Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase==TouchPhase.Moved)
			{
				var _delPos=Input.GetTouch(0).deltaPosition;
				transform.Translate(_delPos.y,0,0);
			}
		}
		
	}
	public virtual void Main(){}
}
