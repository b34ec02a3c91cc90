using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class timerCountdownIntro : MonoBehaviour {
	[NonSerialized]
	static public int Timercount;
	public float timer;
	public Text countdown;
	public Text load;
	// The background reload of roomOculus, once it has been asked for.
	AsyncOperation reload;
	public timerCountdownIntro (){
		timer = 4;  

	}
	public virtual void  start (){
	}
	/// <summary>
	/// After four seconds the label shows LOADING and roomOculus is loaded: once in the background
	/// when it is the current level, and directly from any other level.
	/// </summary>
	public virtual void  Update (){
		timer -= Time.deltaTime;
		if(timer <= 0){
			timer = 0;
			load.text = "LOADING";
			load.color = Color.white ;
			if(reload == null && Application.loadedLevelName == "roomOculus") reload = Application.LoadLevelAsync(Application.loadedLevelName);
			if(Application.loadedLevelName != "roomOculus"){
				Application.LoadLevel("roomOculus");
			}
		}
	}
	public virtual void  OnGUI (){
		countdown.text = timer.ToString("0") ;
	}
}
