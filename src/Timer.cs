using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Timer : MonoBehaviour 
{
	[NonSerialized]
	public static int Timercount;
	
	public float timer;
	
	public Text timeText;
	
	// The background reload of box1, once it has been asked for.
	AsyncOperation reload;
	
	public  Timer()
	{
		timer = 13.0f;
	}
	
	 public void start () {
		
	}
	
	 public void Update () {
		timer -= Time.deltaTime;
		
		  // When time runs out both health values are set back to 100 and the level reloads; if
		  // the loaded level is not box1, box1 is loaded as well.
		  if (timer <= 0){
			  timer = 0;
			  HealthPlayerJS.enemyHealth = 100;
			  HealthEnemyJS.playerHealth = 100;
			  // This runs every frame while timer is zero; box1 is reloaded in the background once
			  // when it is current, and loaded directly otherwise.
			  if (reload == null && Application.loadedLevelName == "box1") reload = Application.LoadLevelAsync(Application.loadedLevelName);
			 if (Application.loadedLevelName != "box1" )
			 Application.LoadLevel("box1");		
		}
		
	}
	
	 public void OnGUI () {
	 GUI.color = Color.yellow;
		 // The "0" format rounds, so 0.4 seconds left shows as 0.
		 GUI.Box(new Rect(10,10,100,20), timer.ToString("0"));
		
	 }
}
