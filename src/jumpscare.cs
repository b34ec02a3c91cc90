/*
 * Plays thunder1 when "1foot trigger YELLOW" enters this trigger and thunder2 when "ROOM active
 * trigger" leaves it, both as one-shots at volume scale 3.
 */
using UnityEngine;
using System;

[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class jumpscare : MonoBehaviour {
	public AudioClip thunder1;
	public AudioClip thunder2;
	

	public void  OnTriggerEnter ( Collider other  ){
		if (other.name == "1foot trigger YELLOW") {
					GetComponent<AudioSource>().PlayOneShot(thunder1, 3);
				}
	}
	public void  OnTriggerExit ( Collider other  ){
		if (other.name == "ROOM active trigger") {
					GetComponent<AudioSource>().PlayOneShot(thunder2, 3);
				}
	}
}
