/*
 * Plays a one-second jump scare. When a collider named "demonface" enters this trigger, it clears
 * the info text, plays booo1 and shows demonface1 for one second. It then destroys that object and
 * this component, so later entries no longer reach it. Start hides demonface1 beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class DemonFaceTrigger : MonoBehaviour {
	public Text info;
	public AudioClip breathing;
	public AudioClip vootgrowl;
	public AudioClip heartbeat;
	public AudioClip booo1;
	public AudioClip vootmsgSound;
	public AudioClip ralrania386;
	public AudioClip ralrania387;
	public AudioClip ralrania388;
	public GameObject demonface1;
	public Animator anim1;
	public Animator anim2;
	public Animator anim3;
	public Animation animation;

	void Start () {
		// The string lookup falls back to this GameObject's own components, so all three Animator
		// fields get the same one when left unassigned.
		if (info == null) info = GetComponent ("Text") as Text;
		if (anim1 == null) anim1 = GetComponent ("Animator") as Animator;
		if (anim2 == null) anim2 = GetComponent ("Animator") as Animator;
		if (anim3 == null) anim3 = GetComponent ("Animator") as Animator;
		demonface1.SetActive (false);
	}

	IEnumerator OnTriggerEnter (Collider other) {

		if (other.name == "demonface") {
			info.text = string.Empty;
			GetComponent<AudioSource>().PlayOneShot(booo1,2f);
			demonface1.SetActive(true);
			yield return new WaitForSeconds (1f);
			demonface1.SetActive(false);
			Destroy (demonface1);
			Destroy (this);
		}
	}

	void OnTriggerExit (Collider other) {

	}
}
