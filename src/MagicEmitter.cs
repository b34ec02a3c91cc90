/*
 * Toggles legacy ParticleEmitter emission: Magicthrow, run as a coroutine, emits from emitter1
 * with a one-shot clip for four seconds, while somethinghappening turns emitter2's emit flag on
 * and then off in the same call.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
[RequireComponent (typeof (ParticleEmitter))]
[RequireComponent (typeof (AudioSource))]
public class MagicEmitter : MonoBehaviour {
	public ParticleEmitter emitter1;
	public AudioClip emitter1_audio;
	public ParticleEmitter emitter2;

	public IEnumerator  Magicthrow (){
			emitter1.emit = true;
			GetComponent<AudioSource>().PlayOneShot(emitter1_audio, 3);
			yield return new WaitForSeconds (4);
			emitter1.emit = false;
     
	}
	
	
	public void  somethinghappening (){
			emitter2.emit = true;
			emitter2.emit = false;
	}
}
