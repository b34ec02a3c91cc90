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
	public timerCountdownIntro (){
		timer = 4;  

	}
	public virtual void  start (){
	}
	/// <summary>
	/// After four seconds the label shows LOADING and the current level is loaded asynchronously.
	/// Any level other than roomOculus is then replaced by roomOculus.
	/// </summary>
	public virtual void  Update (){
		timer -= Time.deltaTime;
		if(!(timer > 0)){
			timer = 0;
			load.text = "LOADING";
			load.color = Color.white ;
			Application.LoadLevelAsync(Application.loadedLevelName);
			if(Application.loadedLevelName != "roomOculus"){
				Application.LoadLevel("roomOculus");
			}
		}
	}
	public virtual void  OnGUI (){
		countdown.text = "" + timer.ToString("0") ;
	}
}
