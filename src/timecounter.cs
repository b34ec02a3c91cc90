/*
 * Each frame shows elapsed time since Start or reset_time, plus the static old_time, as
 * minutes:seconds:hundredths on two Texts and stores it in old_time_2. For example, t = 75.25
 * gives 01:15:25.
 */
using UnityEngine;
using System;

[System.Serializable]
public class timecounter : MonoBehaviour{
	

	
	public string textTime;
	public UnityEngine.UI.Text timer;
	public UnityEngine.UI.Text timer2;
	private float startTime;
	[NonSerialized]public static float old_time;
	[NonSerialized]public static float old_time_2;
	[NonSerialized]public static float dead_time;
	
	void Start(){
		startTime = Time.time;
		
	}
	
	void Update(){
		float t = Time.time - startTime+ old_time;
		int minutes = (int) (t/60);
		int sec = (int) ( t% 60);
		int hsec = (int) ((t*100) % 100);
		old_time_2 = t;
		
        textTime = string.Format ("{0:00}:{1:00}:{2:00}", minutes, sec, hsec);
        timer.text = textTime;
        timer2.text= textTime;
			
	}
	
	public void reset_time () 
	{
	startTime = Time.time;
		old_time = 0;
	}
}
