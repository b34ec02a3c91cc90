/*
 * Counts timer down from 70 unless isFinishedLevel is set and shows it as minutes and zero-padded
 * seconds. At zero it restarts from the value saved in Start, and it also shows the unpadded
 * wall-clock time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class timer_H_M_S : MonoBehaviour {
	public float timer;
	public bool  isFinishedLevel ;
	public Text displayText;
	public  Text timeText;
	private float oldTimer;
	public  timer_H_M_S (){
		timer = 70;  
	}

	public virtual void  Start (){
		oldTimer = timer;
	}
	public virtual void  Update (){
		if(!isFinishedLevel){
			timer -= Time.deltaTime;
		}
		if(timer > 0){
			string MIN = ((int)(timer / 60)).ToString();
			string SEC;
			// For example, 65.4 gives MIN "1" with 5.4 left over; that is under 10, so the text
			// reads 1 : 05.
			if(timer - int.Parse(MIN)*60 >= 10){
				SEC = ((int)(timer - int.Parse(MIN)*60)).ToString();
			}
			else {
				SEC = "0"+((int)(timer - int.Parse(MIN)*60)).ToString();  
			}
			displayText.text = MIN+" : "+SEC;
		}
		else {
			timer = oldTimer;
		}
		CurrentTime();
	}
	public virtual void  CurrentTime (){
		DateTime time = DateTime.Now;
		int currentHour = time.Hour;
		int currentMin = time.Minute;
		int currentSec = time.Second;
		timeText.text = currentHour+":"+currentMin+":"+currentSec;
	}
}
