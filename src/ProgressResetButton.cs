/*
 * Clicking wipes saved progress for twelve levels. The unlock flags, first-start flags and
 * ScoreTrial are set to 0, while the per-level time, second, temporary score and temporary time
 * entries are deleted outright.
 */
using UnityEngine;

[System.Serializable]
public class ProgressResetButton : MonoBehaviour
{
	
	public virtual void OnMouseDown ()
	{
		// There is no LevelSave1 write, so only levels 2 to 12 are relocked. Unlock checks
		// elsewhere compare these keys with 1, so writing 0 makes each level count as locked
		// again.
		PlayerPrefs.SetInt("LevelSave2",0);
		PlayerPrefs.SetInt("LevelSave3",0);
		PlayerPrefs.SetInt("LevelSave4",0);
		PlayerPrefs.SetInt("LevelSave5",0);
		PlayerPrefs.SetInt("LevelSave6",0);
		PlayerPrefs.SetInt("LevelSave7",0);
		PlayerPrefs.SetInt("LevelSave8",0);
		PlayerPrefs.SetInt("LevelSave9",0);
		PlayerPrefs.SetInt("LevelSave10",0);
		PlayerPrefs.SetInt("LevelSave11",0);
		PlayerPrefs.SetInt("LevelSave12",0);
		
		// All twelve first-start flags go back to 0.
		PlayerPrefs.SetInt("FristStart1",0);
		PlayerPrefs.SetInt("FristStart2",0);
		PlayerPrefs.SetInt("FristStart3",0);
		PlayerPrefs.SetInt("FristStart4",0);
		PlayerPrefs.SetInt("FristStart5",0);
		PlayerPrefs.SetInt("FristStart6",0);
		PlayerPrefs.SetInt("FristStart7",0);
		PlayerPrefs.SetInt("FristStart8",0);
		PlayerPrefs.SetInt("FristStart9",0);
		PlayerPrefs.SetInt("FristStart10",0);
		PlayerPrefs.SetInt("FristStart11",0);
		PlayerPrefs.SetInt("FristStart12",0);
		
		// The ScoreTrial total is zeroed rather than deleted, so the key still exists afterwards.
		PlayerPrefs.SetInt("ScoreTrial",0);
		
		// Deleting rather than zeroing removes each key, so a later one-argument GetInt on it
		// returns the default of 0.
		PlayerPrefs.DeleteKey("TimeLv1");
		PlayerPrefs.DeleteKey("TimeLv2");
		PlayerPrefs.DeleteKey("TimeLv3");
		PlayerPrefs.DeleteKey("TimeLv4");
		PlayerPrefs.DeleteKey("TimeLv5");
		PlayerPrefs.DeleteKey("TimeLv6");
		PlayerPrefs.DeleteKey("TimeLv7");
		PlayerPrefs.DeleteKey("TimeLv8");
		PlayerPrefs.DeleteKey("TimeLv9");
		PlayerPrefs.DeleteKey("TimeLv10");
		PlayerPrefs.DeleteKey("TimeLv11");
		PlayerPrefs.DeleteKey("TimeLv12");
		
		// power_GUI reads SecLv1 by default; once it is deleted that reads 0 and all five stars
		// are hidden.
		PlayerPrefs.DeleteKey("SecLv1");
		PlayerPrefs.DeleteKey("SecLv2");
		PlayerPrefs.DeleteKey("SecLv3");
		PlayerPrefs.DeleteKey("SecLv4");
		PlayerPrefs.DeleteKey("SecLv5");
		PlayerPrefs.DeleteKey("SecLv6");
		PlayerPrefs.DeleteKey("SecLv7");
		PlayerPrefs.DeleteKey("SecLv8");
		PlayerPrefs.DeleteKey("SecLv9");
		PlayerPrefs.DeleteKey("SecLv10");
		PlayerPrefs.DeleteKey("SecLv11");
		PlayerPrefs.DeleteKey("SecLv12");
		
		
		// The twelve ScoreTemp keys are removed as well.
		PlayerPrefs.DeleteKey("ScoreTemp1");
		PlayerPrefs.DeleteKey("ScoreTemp2");
		PlayerPrefs.DeleteKey("ScoreTemp3");
		PlayerPrefs.DeleteKey("ScoreTemp4");
		PlayerPrefs.DeleteKey("ScoreTemp5");
		PlayerPrefs.DeleteKey("ScoreTemp6");
		PlayerPrefs.DeleteKey("ScoreTemp7");
		PlayerPrefs.DeleteKey("ScoreTemp8");
		PlayerPrefs.DeleteKey("ScoreTemp9");
		PlayerPrefs.DeleteKey("ScoreTemp10");
		PlayerPrefs.DeleteKey("ScoreTemp11");
		PlayerPrefs.DeleteKey("ScoreTemp12");
		
		// Each of the twelve TEMP time keys is removed too.
		PlayerPrefs.DeleteKey("TimeLv1TEMP");
		PlayerPrefs.DeleteKey("TimeLv2TEMP");
		PlayerPrefs.DeleteKey("TimeLv3TEMP");
		PlayerPrefs.DeleteKey("TimeLv4TEMP");
		PlayerPrefs.DeleteKey("TimeLv5TEMP");
		PlayerPrefs.DeleteKey("TimeLv6TEMP");
		PlayerPrefs.DeleteKey("TimeLv7TEMP");
		PlayerPrefs.DeleteKey("TimeLv8TEMP");
		PlayerPrefs.DeleteKey("TimeLv9TEMP");
		PlayerPrefs.DeleteKey("TimeLv10TEMP");
		PlayerPrefs.DeleteKey("TimeLv11TEMP");
		PlayerPrefs.DeleteKey("TimeLv12TEMP");
		
		
	}
	public virtual void Main(){}
}
