/*
 * Counts elapsed time while timerOn is set and writes it to a GUIText on every GUI pass as
 * minutes, seconds and hundredths. Callers can toggle or zero the count, each with a beep.
 */
using UnityEngine;

[System.Serializable]
public class StopwatchTimer : MonoBehaviour {
	private float time;
	public string textTime;
	public bool  timerOn;
	public string buttonText;
	public AudioClip  beep1;
	public AudioClip  beep2;
	public virtual void  Start (){
		timerOn = true;
		buttonText = "Stop";
	}
	public virtual void  Update (){
		if(timerOn){
			time += Time.deltaTime;
		}
	}
	public virtual void  OnGUI (){
		int  minutes = (int)(time/60);
		int  seconds = (int)(time%60);
		// Hundredths come from the fraction: 75.5 s gives 7550 % 100 = 50, with 1 minute and 15
		// seconds.
		int  hundredths = (int)(time*100%100);
		textTime = string.Format("{0:00}:{1:00}:{2:00}",minutes,seconds,hundredths);
		GetComponent<GUIText>().text = textTime;
	}
	public virtual void  TimerOnOff (){
		timerOn = !timerOn;
		if(timerOn){
			buttonText = "Stop";
		}
		else {
			buttonText = "Start";
		}
		GetComponent<AudioSource>().PlayOneShot(beep1);
	}
	public virtual void  TimerReset (){
		time = 0;
		GetComponent<AudioSource>().PlayOneShot(beep2);
	}
}
