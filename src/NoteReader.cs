/*
 * Runs a scripted reading of seven notes. When this object's collider enters a trigger named note1
 * to note7, it shows that note's canvas, hides the note object and writes a green hint into the
 * shared info Text. For most notes it then plays a voice clip after a delay and clears the hint.
 * OnTriggerEnter returns IEnumerator, so Unity runs it as a coroutine and the waits do not stall
 * the frame. Each entry starts its own coroutine, so two notes read close together run side by
 * side and write to the same info Text.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[RequireComponent (typeof(AudioSource))]
public class NoteReader : MonoBehaviour
{
	/// <summary>
	/// Each numbered group of four fields serves the matching noteN trigger: the world object
	/// hidden on entry, the canvas shown, the note's Text and the voice clip played.
	/// </summary>
	public GameObject note1;
	public GameObject note1CANVAS;
	public Text notetxt1;
	public AudioClip Borisvoice1;
	
	public GameObject note2;
	public GameObject note2CANVAS;
	public Text notetxt2;
	public AudioClip Borisvoice2;
	
	public GameObject note3;
	public GameObject note3CANVAS;
	public Text notetxt3;
	public AudioClip Borisvoice3;

	public GameObject note4;
	public GameObject note4CANVAS;
	public Text notetxt4;
	public AudioClip Borisvoice4;

	public GameObject note5;
	public GameObject note5CANVAS;
	public Text notetxt5;
	public AudioClip Borisvoice5;

	public GameObject note6;
	public GameObject note6CANVAS;
	public Text notetxt6;
	public AudioClip Borisvoice6;

	public GameObject note7;
	public GameObject note7CANVAS;
	public Text notetxt7;
	public AudioClip Borisvoice7;

	/// <summary>
	/// Shared hint line; every branch writes it and most branches clear it again.
	/// </summary>
	public Text info;

	public void start(){
	}

	public IEnumerator OnTriggerEnter(Collider other) 
	{
		
		// Matching is by the GameObject name of the entered collider, so a renamed trigger object
		// no longer matches any branch.
		if(other.name == "note1") 
		{
			Debug.Log("00000");
				note1CANVAS.SetActive(true);
				// Moves the canvas to the world origin, which is where a world-space canvas is
				// shown.
				note1CANVAS.transform.position = new Vector3( 0, 0, 0);
				note1.SetActive(false);
			// Note1 differs from the others: it waits 3 seconds before voice and hint, then keeps
			// the hint for 6 seconds, so it clears at t=9.
			yield return new WaitForSeconds(3);		
				// The volume scale of 9 multiplies the AudioSource volume.
				GetComponent<AudioSource>().PlayOneShot(Borisvoice1, 9);
				info.text = "Advice: Move Slow,Keep your eyes Open, you easily could miss a Imporant note.";
				info.color = Color.green;
			yield return new WaitForSeconds(6);
				info.text = string.Empty;
		}
		if(other.name == "note2") 
		{
				note2CANVAS.SetActive(true);

				note2CANVAS.transform.position = new Vector3( 0, 0, 0);
				note2.SetActive(false);
				info.text = "Advice: Move slower for the next corner.";
				info.color = Color.green;
			// Timeline for notes 2, 5, 6 and 7: hint at t=0, voice at t=2, hint cleared at t=5.
			// Note4 waits 4 seconds after the voice, so it clears at t=6.
			yield return new WaitForSeconds(2);
					GetComponent<AudioSource>().PlayOneShot(Borisvoice2, 9);
			yield return new WaitForSeconds(3);
			info.text = string.Empty;
		}
			
		if (other.name == "note3")
		{
			// Note3 has no wait and no voice, so its hint stays until another note writes or
			// clears info.
			info.text = "And now?";
			info.color = Color.green;
			// Replaces whatever text the note3 canvas held in the scene at the moment it is read.
			notetxt3.text = "Ralrania there is only you who can denote it";
			note3CANVAS.SetActive(true);

			note3CANVAS.transform.position = new Vector3( 0, 0, 0);
			note3.SetActive(false);

		}

		if(other.name == "note4") 
		{
			note4CANVAS.SetActive(true);

			note4CANVAS.transform.position = new Vector3( 0, 0, 0);
			note4.SetActive(false);
			info.text = "Advice: Sometimes you need to move faster or even run.";
			info.color = Color.green;
			yield return new WaitForSeconds(2);
					GetComponent<AudioSource>().PlayOneShot(Borisvoice4, 9);
			yield return new WaitForSeconds(4);
             info.text = string.Empty;
		}


		if(other.name == "note5") 
		{
			note5CANVAS.SetActive(true);

			note5CANVAS.transform.position = new Vector3( 0, 0, 0);
			note5.SetActive(false);
			info.text = "How can you run on a pool of blood? walk slow.";
			info.color = Color.green;
			yield return new WaitForSeconds(2);
					GetComponent<AudioSource>().PlayOneShot(Borisvoice5, 9);
			yield return new WaitForSeconds(3);
			info.text = string.Empty;
		}


		if(other.name == "note6") 
		{
			note6CANVAS.SetActive(true);

			note6CANVAS.transform.position = new Vector3( 0, 0, 0);
			note6.SetActive(false);
			info.text = "Be smooth and slow";
			info.color = Color.green;
			yield return new WaitForSeconds(2);
					GetComponent<AudioSource>().PlayOneShot(Borisvoice6, 9);
			yield return new WaitForSeconds(3);
			info.text = string.Empty;
		}


		if(other.name == "note7") 
		{
			note7CANVAS.SetActive(true);

			note7CANVAS.transform.position = new Vector3( 0, 0, 0);
			note7.SetActive(false);
			info.text = "You can run but you can't hide.";
			info.color = Color.green;
			yield return new WaitForSeconds(2);
					GetComponent<AudioSource>().PlayOneShot(Borisvoice7, 9);
			yield return new WaitForSeconds(3);
			info.text = string.Empty;
		}
	}

	public void OnTriggerExit(Collider other)
	{
			if(other.name == "note1") 
		{
			
		}
	
	}
}
