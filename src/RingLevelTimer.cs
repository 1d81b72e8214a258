/*
 * Counts elapsed level time. Once finish runs with the shared RingLimit below 1, the count stops
 * and the rounded seconds are saved under Savelv.
 */
using UnityEngine;

[System.Serializable]
public class RingLevelTimer : MonoBehaviour
{
	
	public int RingTOTAL=3;
	
	/// <summary>
	/// Static, so all instances share one limit, and each instance's Start overwrites it with its
	/// own RingTOTAL.
	/// </summary>
	[System.NonSerialized]
	public static int RingLimit=3;
	
	public string Savelv="TimeLv";
	
	public int timerInSecond;
	
	private float levelTimer;
	private bool updateTimer;
	
	
	
	public virtual void Start ()
	{
		 RingLimit=RingTOTAL;
		 updateTimer = true;
        levelTimer = 0;
		
	}
	
	public virtual void Update ()
	{
		 if (updateTimer) levelTimer += Time.deltaTime * 1;
        
        // Rounds to the nearest second, so 12.6 s gives 13.
        timerInSecond = (int)Mathf.Round(levelTimer);
		
	}
	
	public virtual void finish ()
		
	{
		 // With RingLimit at 1 or more, finish does nothing and the timer keeps running.
		 if (RingLimit<1)
        {
            updateTimer = false;
            PlayerPrefs.SetInt(Savelv,timerInSecond);
            Debug.Log("save");
        }
		
		}
	public virtual void Main(){finish ();}
}
