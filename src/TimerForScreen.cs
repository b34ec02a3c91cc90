/*
 * Counts down from 13 seconds. At zero it clamps the timer and, every frame from then on, moves
 * alertwin to the origin and sets HealthPlayerJS.enemyHealth to 100. OnGUI draws the rounded
 * remaining time in a yellow box.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TimerForScreen : MonoBehaviour 
{
	[NonSerialized]
	public static int Timercount;
	
	public float timer;
	
	public Text txt;
	
	public GameObject alertwin;
	
	
	public  TimerForScreen()
	{
		timer = 13.0f;
	}
	
	 public void Update () {
		timer -= Time.deltaTime;
		
		  if (timer <= 0){
			  timer = 0;
			 alertwin.transform.position = new Vector3(0,0,0);
			 HealthPlayerJS.enemyHealth = 100;	
		}
		
	}
	
	 public void OnGUI () {
	    GUI.color = Color.yellow;
		 // The "0" format rounds to whole seconds, so 12.6 shows as 13. The box sits at screen
		 // pixel (1000,1000).
		 GUI.Box(new Rect(1000,1000,100,20), timer.ToString("0"));
		
	 }
}
