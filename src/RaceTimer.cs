/*
 * Measures race time from StartNow and shows it on a label each frame while running. StopTimer
 * saves the last reading to PlayerPrefs, under MissionTime for missions and TrialTime otherwise. A
 * stored time is replaced only if none exists or the new one is smaller.
 */
using UnityEngine;

[System.Serializable]
public class RaceTimer : MonoBehaviour
{
	public float timecount;
	private float starttime;
	private string timeCounter;
	public bool start;
	public int TimeMiliSec;
	public UILabel myTimerLabel;

    public RaceTimer()
    {
    }

    public virtual void Start()
    {
    }

	public virtual void  StartNow (){
		start = true;
		starttime = Time.time;
	}
	
	public virtual void  Update (){
		if (start){
			timecount = (Time.time - starttime);
			int timecountInMinutes = (int)(Mathf.Floor(timecount/60));
			int timecountInSeconds = (int)(timecount%60);
			// The third field holds tenths of a second, so 75.3 s shows as 01:15:03.
			int timecountInTenths = (int)(timecount*10%10);
			// Kept in whole milliseconds so best times compare as integers.
			TimeMiliSec = (int)(timecount*1000);
			timeCounter = string.Format("{0:00}:{1:00}:{2:00}",timecountInMinutes,timecountInSeconds,timecountInTenths);
			myTimerLabel.text = timeCounter;
		}
	}
	
	public virtual void  StopTimer (){
		start = false;
		
		if (GameManager.GameType == "Mission"){
			//BestMissionTime
			if (PlayerPrefs.HasKey("MissionTime")){
			
				int oldMissionTime = PlayerPrefs.GetInt("MissionTime");
				if (TimeMiliSec < oldMissionTime){
					PlayerPrefs.SetInt("MissionTime", TimeMiliSec);
				}
			
			} else {
				PlayerPrefs.SetInt("MissionTime", TimeMiliSec);
				}
				
		}else{
			//BestTime
			int oldTrialTime = PlayerPrefs.GetInt("TrialTime");
			if (!PlayerPrefs.HasKey("TrialTime") || TimeMiliSec < oldTrialTime){
				PlayerPrefs.SetInt("TrialTime", TimeMiliSec);
			}
		}
	}
    
    public virtual void  Main (){ }
}
