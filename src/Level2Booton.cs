/*
 * A clickable GUI button that shows UnlockTexture at start and loads levelToLoad on click, both
 * only when the PlayerPrefs int under Getinteger equals 1; otherwise it keeps its texture and
 * ignores clicks.
 */
using UnityEngine;

[System.Serializable]
public class Level2Booton: MonoBehaviour
{
	public Texture2D UnlockTexture;
	public Texture2D LockTexture;
	
	public string levelToLoad;
	public string Getinteger;
	
	public Level2Booton()
	{
		Getinteger = ("LevelSave");
	}
	
	public virtual void Start ()
	{
		if(PlayerPrefs.GetInt(Getinteger)==1){guiTexture.texture = UnlockTexture;}
		
		
	}
	public virtual void OnMouseDown ()
	{
		if(PlayerPrefs.GetInt(Getinteger)==1)
		{
		Application.LoadLevel( levelToLoad );
		}
		
		
	}
	public virtual void Main(){}
}
