/*
 * Counts pickups and keeps scores in PlayerPrefs. Triggers tagged LS, LSblue and LSred add 1, 2
 * and 10, play Suara2 and refresh the counter. Touching Finish records a best under LsScore and
 * adds the run's count to the SaveScore total.
 */
using UnityEngine;

[System.Serializable]
public class SCORE : MonoBehaviour
{
	
	public GUIText LsCounterText;
	public int LsCollected;
	
	public AudioClip Suara2;
	
	public int score;
	
	public int HighGameScore;
	
	public SCORE()
	{
	}
	public virtual void Start ()
	{
		// LsScore is deleted on each start, so Finish compares against 0 and the stored best only
		// covers the current run.
		PlayerPrefs.DeleteKey("LsScore");
		LsCounterText.text="0";
	}
	
	public virtual void Update ()
	{	
	}
	
	public virtual void OnTriggerEnter ( Collider impactTriger  )
    {
    	if (impactTriger.gameObject.tag== "LS")
    	{
    		audio.PlayOneShot(Suara2);
    		LsCollected = LsCollected + 1;
    		LsCounterText.text = ""+LsCollected;
    	}
    	
    	if (impactTriger.gameObject.tag== "LSblue")
    	{
    		audio.PlayOneShot(Suara2);
    		LsCollected= LsCollected + 2;
    		LsCounterText.text = ""+LsCollected; 
    	}
    	
    	if (impactTriger.gameObject.tag== "LSred")
    	{
    		audio.PlayOneShot(Suara2);
    		 LsCollected = LsCollected + 10;
    		LsCounterText.text = ""+LsCollected;
    	}
    	
    	// Finish runs before Save. The checks are separate lines, so one Finish contact triggers
    	// both.
    	if (impactTriger.gameObject.tag== "Finish"){Finish ();}
    	if (impactTriger.gameObject.tag== "Finish"){Save ();}
    
}	
	public virtual void Main(){}
    
    public virtual void Save ()
    {
    	// With 7 collected and 20 stored, SaveScore becomes 27.
    	score = LsCollected + PlayerPrefs.GetInt("SaveScore");
		PlayerPrefs.SetInt ("SaveScore",score);
		
		
    }
    
    public virtual void Finish ()
    {
    	if (LsCollected >PlayerPrefs.GetInt("LsScore"))
    		{
    			PlayerPrefs.SetInt("LsScore",LsCollected);
    		}
    }
}
