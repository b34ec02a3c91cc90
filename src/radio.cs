/*
 * Plays one of three audio objects at a time by activation. Start turns all three off, and a
 * trigger name picks one: yellowpictureSPAWN turns on audio1, bluevootspawn1begin and
 * greenvootspawn1begin turn on audio2, and purplevootspawn1begin turns on audio3. Any other name
 * changes nothing.
 */
using UnityEngine;
using System;

[System.Serializable]
public class radio : MonoBehaviour {
	public GameObject audio1;
	public GameObject audio2;
	public GameObject audio3;
	
	public void  Start (){
			audio1.SetActive (false);
			audio2.SetActive (false);
			audio3.SetActive (false);

	}
	public void  OnTriggerEnter (Collider other){
			if (other.name == "yellowpictureSPAWN") {
					audio1.SetActive(true);
					audio2.SetActive(false);
					audio3.SetActive(false);
				}
		
		if (other.name == "bluevootspawn1begin") {
				audio1.SetActive(false);
				audio2.SetActive(true);
				audio3.SetActive(false);
			}
		if (other.name == "purplevootspawn1begin") {
				audio1.SetActive(false);
				audio2.SetActive(false);
				audio3.SetActive(true);
			}
		
		if (other.name == "greenvootspawn1begin") {
				audio1.SetActive(false);
				audio2.SetActive(true);
				audio3.SetActive(false);
			}
	}
	
}
