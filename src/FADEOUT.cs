/*
 * Draws fadeTexture over the whole screen each GUI pass with an alpha that rises from 0 to 1.
 */
using UnityEngine;

[System.Serializable]
public class FADEOUT : MonoBehaviour {
	public Texture2D fadeTexture;
	public float fadeSpeed = 0.2f;
	public int drawDepth = -1000;
	
	private float alpha;
	private int fadeDir = -1;
	
	
	public virtual void  OnGUI (){
	
	// fadeDir is -1, so alpha grows; at a fadeSpeed of 0.2 the texture is fully opaque after about
	// 5 seconds.
	alpha -= fadeDir * fadeSpeed * Time.deltaTime;
	alpha = Mathf.Clamp01(alpha);
	
	Color tempColor;
	tempColor = GUI.color;
	tempColor.a = alpha;
	GUI.color = tempColor;
	GUI.depth = drawDepth;
	
	GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height),
	                fadeTexture);
	
	}
		public virtual void  Main (){}
}
