/*
 * Runs a minutes-and-seconds clock and builds an M:SS string in time every frame. FINISH stops the
 * clock and stores minutes and seconds in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class TimeRecord : MonoBehaviour
{
	
	public float sec;
	
	public int intsec;
	public int minutes;
	public object seconds;
	public object time;
	
	public string saveMin;
	public string saveSec;
	public string saveTime;
	private bool updateTimer;
	
	public TimeRecord()
	{
		saveMin = ("saveMinlv1");
		saveSec = ("saveSeclv1");
		saveTime = ("SaveTimelv1");
	}
	
	public virtual void Start ()
	{
		updateTimer = true;
		
		
	}
	
	public virtual void Update ()
	{
		if (updateTimer) sec += Time.deltaTime;
        intsec = (int)sec;
        
        // Below ten, seconds holds a zero-padded string, so 7 becomes "07"; otherwise it holds the
        // int, so time reads 1:07 or 1:42.
        if (intsec <10) {seconds = "0"+intsec;}else{seconds=intsec;}
        
        // At 60 whole seconds the minute count goes up and sec restarts from zero.
        if (intsec >=60) 
        {
            minutes++;
            sec = 0;
            
        }
        
        
        time = minutes + ":" + seconds;
		
		
	}
	
	public virtual void FINISH()
	{
		
		updateTimer = false;
        PlayerPrefs.SetInt(saveMin,minutes);
        // Convert.ToInt32 also parses the padded string form, so "07" is stored as 7.
        PlayerPrefs.SetInt(saveSec,System.Convert.ToInt32(seconds));
        PlayerPrefs.SetInt(saveTime,System.Convert.ToInt32(seconds));
	}
	public virtual void Main(){FINISH();}
}
