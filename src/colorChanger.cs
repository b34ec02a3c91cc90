/*
 * Sets the animator's redwater flag and plays two clips when a collider named "1foot trigger
 * YELLOW" enters.
 */
using System;
using UnityEngine;

using UnityEngine.UI;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]

public class colorChanger : MonoBehaviour {

	public AudioClip watercolorchange;
	public AudioClip watercolorchange2;
	public Animator anim1;

	public colorChanger() {}
	
	// Use this for initialization
	public void Start () {
	
		// Falls back to this object's own Animator when none was assigned.
		if (anim1 == null) anim1 = (Animator)GetComponent("Animator");
	}
	
	public void OnTriggerEnter ( Collider other )
	{
    if (other.name == "1foot trigger YELLOW")
    {
			
			anim1.SetBool("redwater", true);
			// RequireComponent keeps the AudioSource present; volume scales 2 and 3 play both
			// clips louder than normal.
			GetComponent<AudioSource>().PlayOneShot(watercolorchange,2);
			GetComponent<AudioSource>().PlayOneShot(watercolorchange2,3);
			
    }
	
	}
}
