/*
 * Counts down from 10 seconds in Update. At zero it clamps the timer and sets
 * HealthEnemyJS.playerHealth to 50 on every frame after that. Meanwhile OnGUI takes one point off
 * that health each call, and pressUP adds 25.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class PlayerPressUP : MonoBehaviour 
{
	[NonSerialized]
	public static int Timercount;
	
	public float timer;
	
	public int restore_timer;
	
	/// <summary>
	/// The countdown starts at 10 seconds and runs down in Update.
	/// </summary>
	public  PlayerPressUP()
	{
		timer = 10.0f;
	}
	
	 public void start () {
	}
	
	 public void Update () {
		 timer -= Time.deltaTime;
		  if (timer <= 0){
			  
			  timer = 0;
			  
			  HealthEnemyJS.playerHealth = 50;
		}
		
		
	}
	
	 public void OnGUI () {
	     // OnGUI can run several times per frame, once per GUI event, so the drain rate depends on
	     // event count and not on time.
	     HealthEnemyJS.playerHealth--;
		
	 }
	 
	 public void pressUP () {
	    HealthEnemyJS.playerHealth += 25;
		 
		
	 }
}
