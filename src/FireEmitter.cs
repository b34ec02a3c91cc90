/*
 * FireEffect drives the ParticleSystem and AudioSource on this object, not emitter1 or emitter2.
 * It only waits its four seconds when started as a coroutine.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
[RequireComponent (typeof (ParticleSystem))]
[RequireComponent (typeof (AudioSource))]
public class FireEmitter : MonoBehaviour {
	public ParticleSystem emitter1;
	public AudioClip emitter1_audio;
	public ParticleSystem emitter2;

	/// <summary>
	/// Plays the fire for four seconds, then stops it.
	/// </summary>
	public IEnumerator  FireEffect (){
			GetComponent<ParticleSystem>().playOnAwake = true;
			GetComponent<ParticleSystem>().Play();
			GetComponent<AudioSource>().PlayOneShot(emitter1_audio, 3);
			yield return new WaitForSeconds (4);
			// Clearing playOnAwake keeps a later reactivation from restarting the fire on its own.
			GetComponent<ParticleSystem>().playOnAwake = false;
			GetComponent<ParticleSystem>().Stop();
	}	

}
