/*
 * When this object's collider enters a trigger named Cube9, saves score, health, gem count, UI
 * count and the old timer to PlayerPrefs, then quits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class VRquit : MonoBehaviour {

    public VRquit ()
    {

    }

public void Start () 

{    
      
     
}
	 
 public void OnTriggerEnter(Collider other)
	  {
	    if(other.name == "Cube9")  
	{
		// The keys, including the colon in "SCORE:", must match exactly wherever these values are
		// read back.
		PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
  PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
  PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
  PlayerPrefs.SetInt("UI", UIcounter.UICount);
  PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
  // Application.Quit does not end this method, so both logs still run. In the Editor the quit is
  // ignored.
  Application.Quit();
  Debug.Log("Saving: " + timecounter.old_time_2);
  Debug.Log("Quit");
    
    }
	  
	  
	  }
	  
}
