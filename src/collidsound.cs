/*
 * Plays sound1 once at full volume whenever a collider named "Player" enters this trigger.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]

public class collidsound : MonoBehaviour {
	public AudioClip sound1;
	void Start () {

	}
	
	void OnTriggerEnter (Collider other) {
		if (other.name == "Player")
			GetComponent<AudioSource>().PlayOneShot(sound1,1f);
	}
}
