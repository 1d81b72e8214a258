using UnityEngine;

[System.Serializable]
public class GUIfit : MonoBehaviour {

	public GUISkin skinGui;

	private float guiRatioX; //Set Your Default Screen Width 단말기 가로 해상도가 800이면 단말기의 (해상도/800)을 사이즈로 비율만큼 확대시킨다.
	private float guiRatioY; //Set Your Default Screen Height 단말기 세로 해상도가 1280이면  (단말기해상도/1280) 를 사이즈로 비율만큼 확대시킨다.
	private float sWidth; //Set a Variable for the current iPhone width
	private float sHeight; //Set a Variable for the current iPhone Height


	private Vector3 GUIsF; //Set a GUIScaleFactor variable
	
	public int sizegui;
	public int X = 55;
	public int y = 500;
	public int scaleX = 50;
	public int scaleY = 51;
	
	/// <summary>
	/// The ratios are read only once, so a resolution change after Awake keeps the old scale.
	/// </summary>
	void Awake () {
		sWidth = Screen.width;
		sHeight = Screen.height;
		
		//Setup a ratio placeholder for us to scale on our new device
		guiRatioX = sWidth / 800 * sizegui; //Name variable to more significant and scalable variable
		// At 1600x2560 with sizegui 1, both ratios are 2. If sizegui is left at 0, both ratios are
		// 0.
		guiRatioY = sHeight / 1280 * sizegui; //Name variable to more significant and scalable variable
		//Setup a GUIScale with our new Ratios to pass to matrix 4x4 (;
		GUIsF = new Vector3 (guiRatioX,guiRatioY,1);
	}
	/// <summary>
	/// The matrix also shifts by the ratios themselves, in pixels. X, y, scaleX and scaleY are
	/// given in the 800x1280 layout.
	/// </summary>
	void OnGUI () {
		//Apply the Skin
		GUI.skin = skinGui;
		//A matrix operation takes on parameter a quaternion which it uses to rotate your GUI about a specified axis since we
		//are not rotating we are assigning it as an identity quaternion to not disrupt our GUI just pass it true by calling it;
		GUI.matrix = Matrix4x4.TRS(new Vector3(GUIsF.x,GUIsF.y,0),Quaternion.identity,GUIsF);
		//End and commence  test GUI
		if (GUI.Button(new Rect(X, y , scaleX, scaleY), "hello")){
		}
	}
}
