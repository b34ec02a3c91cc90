/*
 * Plays a knockdown and a get-up from the player's health. After the get-up has lasted 13 seconds,
 * it reloads box3 and sets health back to 50.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


[Serializable]
public class enemy_anim_KO : MonoBehaviour
	{
public Animator anim; 
public UnityEngine.Animation animation;


//TIMER KO
public static int Timercount;
public Text timerKO;  


public int restore_timer ;

// Seconds left before the get-up loads box3; counts down across frames.
float t = 13;

	public virtual void Start ()
		
	{
		anim = (Animator) this.GetComponent("Animator");
		
	}

	
	public virtual void Update ()
	{
		
		restore_timer++ ;
		
		//Fail and KO
		
		if(HealthEnemyJS.playerHealth <= 150){
			
			anim.SetBool("fail",true);
			
			Debug.Log("--------------Fall down ---------------------------");
			
		}
		
		// Health from 151 to 159 sets neither the fail flag nor the getup flag.
		if(HealthEnemyJS.playerHealth >= 160){
			
			anim.SetBool("getup",true);
			
			// t counts down only while health stays at 160 or more, and is held at 0 once it runs
			// out.
			t -= Time.deltaTime;
			
			if (t > 0) {
				
				
			} else {
				
				t = 0;
				
				if (Application.loadedLevelName == "box3") Application.LoadLevelAsync(Application.loadedLevelName);

				if (Application.loadedLevelName != "box3") {
					Application.LoadLevel ("box3");
				}

				HealthEnemyJS.playerHealth = 50;
				
				Debug.Log("--------------rise up---------------------------");
				
			}			
			
		}
		
		// As in enemy_anim, both flags are cleared every 20 frames.
		if (restore_timer == 20) {
			
			
			
			anim.SetBool ("getup", false);
			anim.SetBool ("fail", false);
			
			
			restore_timer = 0;
			
		}
	}
}
