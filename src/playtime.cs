using UnityEngine;
using System;

[System.Serializable]
public class playtime : MonoBehaviour {
	
	// Use this for initialization
	public void  Start () {
		// Update forces the scale to 1 every frame, so any pause set by run is undone on the next
		// frame.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	public void  Update () {
		Time.timeScale = 1;
	}
	public void  run (){
		Time.timeScale = 0;
	}
}
