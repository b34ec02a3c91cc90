/*
 * Every frame copies timecounter.old_time_2 into timecounter.dead_time and logs it.
 */
using UnityEngine;

public class deadcanvas : MonoBehaviour {
	void Start () {
	}
	
	void Update () {
		timecounter.dead_time = timecounter.old_time_2;
		Debug.Log ("Dead Time: " + timecounter.dead_time);
	}
}
