/*
 * Plays one of three effects on request. Each public method starts the ParticleSystem on its magic
 * object and plays the paired clip through the required AudioSource at volume scale 3. The methods
 * share no state, so they can be called in any order, and each magic object needs a
 * ParticleSystem.
 */
using UnityEngine;


using System;





//магия. вызывает партикли









[System.Serializable]

[RequireComponent(typeof(AudioSource))]

public class MagicBoard : MonoBehaviour 



{





public GameObject magic1; 



public AudioClip magic1_audio;



public GameObject magic2;



public AudioClip magic2_audio;



public GameObject magic3;



public AudioClip magic3_audio;





public void fireballthrow() //фаерболл улетел



	{



		magic1.GetComponent<ParticleSystem>().Play();				



		GetComponent<AudioSource>().PlayOneShot(magic1_audio,3);			



	}



public void glowfromground()// взрыв



	{



		magic2.GetComponent<ParticleSystem>().Play();



		GetComponent<AudioSource>().PlayOneShot(magic2_audio,3);



	}



	public void groundhit()// перед и после взрыва



	{



		magic3.GetComponent<ParticleSystem>().Play();



		GetComponent<AudioSource>().PlayOneShot(magic3_audio,3);



	}



}
