/*
 * Counts a ten-second timer down to zero, then lowers HealthEnemyJS.playerHealth by healthreduce.
 * At 1 or less, health is set to 0 and alertdeath moves to the origin.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

[System.Serializable]
public class timerCountdown : MonoBehaviour {
	public GameObject alertdeath; 
	[NonSerialized]
	static public int Timercount;
	public float healthreduce;
	public float timer;
	public Text countdown;
	public timerCountdown (){
		timer = 10;  

	}
	public virtual void  start (){
	}
	public virtual void  Update (){
		timer -= Time.deltaTime;
		if(timer <= 0){
			timer = 0;
			// Repeats every frame while timer stays at 0, so the total drain depends on frame
			// rate.
			HealthEnemyJS.playerHealth = (int)(HealthEnemyJS.playerHealth - healthreduce);
		}
		if(HealthEnemyJS.playerHealth <= 1){
			alertdeath.transform.position = new Vector3(0,0,0);
			HealthEnemyJS.playerHealth= 0;
		}
	}
	public virtual void  OnGUI (){
		countdown.text = timer.ToString("0") ;
	}
}
