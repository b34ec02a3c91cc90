using UnityEngine;
using System;

[System.Serializable]
public class pausetime : MonoBehaviour {
	
	// Use this for initialization
	public void  Start () {
		// Update sets the scale to 0 every frame, so time runs for at most the first frame, until
		// run resumes the game and stops it.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	public void  Update () {
		Time.timeScale = 0;
	}
	public void  run (){
		Time.timeScale = 1;
		enabled = false;
	}
}
