/*
 * Handles a button whose flags choose pausing, resuming, returning to the garage or restarting.
 * Pausing freezes time, hides the main content, shows the pause menu and mutes audio, and resuming
 * reverses these steps. Start finds the ad object by name, so that object must be active in the
 * scene when Start runs.
 */
using UnityEngine;

[System.Serializable]
public class PauseButton : MonoBehaviour
{
	public GameObject PauseMenu;
	public GameObject[] MainContent;
	public bool isPause;
	public bool isResume;
	public bool isMain;
	public bool isRestart;
	public GameObject fullScreenAd;

    public PauseButton()
    {
    }

    public virtual void  Start() => 
	    fullScreenAd = GameObject.Find("Interstitial Ad");
    
    
    public virtual void  OnClick (){
		// Each flag is checked on its own, so if several are set, all of their blocks run in this
		// order.
		if (isPause){
			
			fullScreenAd.SendMessage("ShowBanner");

			Time.timeScale = 0;
			int i;
			for (i = 0; i < MainContent.Length; i++){
				MainContent[i].SetActive(false);
			}
			PauseMenu.SetActive(true);
			
			AudioListener.pause = true;
			
		}
		
		if (isResume){
			Time.timeScale = 1;
			int k;
			for (k = 0; k < MainContent.Length; k++){
				MainContent[k].SetActive(true);
			}
			PauseMenu.SetActive(false);
			
			AudioListener.pause = false;
		}
		
		if (isMain){
			
			Time.timeScale = 1;
			AudioListener.pause = false;
			loadingJS.Level = "Garage";
			Application.LoadLevel("Loading");
			
		}
		
		if (isRestart){
			
			Time.timeScale = 1;
			AudioListener.pause = false;
			Application.LoadLevel(Application.loadedLevelName);
			
		}
		
	}
    
    public virtual void  OnApplicationPause (){ }
    
    public virtual void  Main (){ }
}
