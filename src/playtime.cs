using UnityEngine;
using System;

[System.Serializable]
public class playtime : MonoBehaviour {
	
	// Use this for initialization
	public void  Start () {
		// Update holds the scale at 1 every frame until run pauses the game and stops it.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	public void  Update () {
		Time.timeScale = 1;
	}
	public void  run (){
		Time.timeScale = 0;
		enabled = false;
	}
}
