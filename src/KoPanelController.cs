/*
 * Swaps two panels by position: Start shows kopanel1 at the origin and puts kopanel2 far above it,
 * and ChinaEnd does the reverse and plays sound2.
 */
using UnityEngine;
using System;

[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class KoPanelController : MonoBehaviour {
	public AudioClip sound1;
	public AudioClip sound2;
	public AudioClip sound3;
	
	public GameObject kopanel1;
	public GameObject kopanel2;

	// Use this for initialization
	public void  Start () {
		kopanel1.transform.position = new Vector3(0, 0, 0);
		kopanel2.transform.position = new Vector3(0, 1142.56f, 0);
		
	}
	public void  ChinaEnd (){
			// kopanel1 is hidden by moving it to y 2000, so it stays active.
			kopanel1.transform.position = new Vector3(0, 2000, 0);
			kopanel2.transform.position = new Vector3(0.5f,0.5f, 0);
			GetComponent<AudioSource>().PlayOneShot(sound2, 3);
	}
}
