/*
 * Scripts a phone call. Entering phoneCollider1 disables the movement object, brings the call menu
 * to the origin and rings. Call_Yes puts the player in front of the phone, swaps the two phone
 * colliders and silences the far radio. Call_no just restores movement. Entering phoneCollider2
 * plays the daughter call for 20 seconds, hangs up, then restores radio and movement. Leaving
 * either collider destroys its object, so each stage triggers once.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[RequireComponent (typeof(AudioSource))]
public class Phonecall1 : MonoBehaviour
{
	public AudioClip ATelephone;
	public AudioClip calldaughter;
	public AudioClip daughterdrop;
	public AudioClip callpolice;
	public AudioClip policedrop;
	public GameObject phonecolusion1;
	public GameObject phonecolusion2;
	public GameObject movement;
	public GameObject playerRALRANIA;
	public GameObject callmenu1;
	public Animator anim1;
	public GameObject radiofar;
	public Text info;

	/// <summary>
	/// Yaw applied both when the player is snapped to the phone and when released, so both face the
	/// same way.
	/// </summary>
	public float yRotation = 180.0f ;


	public void Start()

	{
	}

	public void Update()
	{

	}

	public void Call_Yes()
    {
		 callmenu1.SetActive(false);
				// Parks the hidden menu far above the scene at y=4500. Entering phoneCollider1
				// brings it back to the origin.
				callmenu1.transform.position = new Vector3(0, 4500, 0);

				 // Drops the first phone collider to y=-30 and raises the second to y≈1.69 at the
				 // same x and z. The player, placed there next, then stands inside the second
				 // trigger.
				 phonecolusion1.transform.position = new Vector3(-27.01997f, -30, 45.21799f);
				phonecolusion2.transform.position = new Vector3(-27.01997f, 1.689001f, 45.21799f);     
				   
				// The 10 degree pitch tilts the view down toward the phone; the release later sets
				// it back to 0.
				playerRALRANIA.transform.eulerAngles = new Vector3(10,yRotation,0);

				playerRALRANIA.transform.position = new Vector3(-26.98022f, 1.398126f, 46.29003f);
				radiofar.SetActive(false);
				info.text = "CAN'T MOVE WHILE TALKING";
				info.color = Color.blue;
    
    }

	public void Call_no()
    {
		callmenu1.SetActive(false);
				callmenu1.transform.position = new Vector3(0, 4500, 0);
				movement.SetActive(true);
    
    }

	public IEnumerator OnTriggerEnter(Collider other) 
	{
		
	    if(other.name == "phoneCollider1") //TELEPHONE
		{
			movement.SetActive(false);
			callmenu1.transform.position = new Vector3(0, 0, 0);
			GetComponent<AudioSource>().PlayOneShot(ATelephone, 2);
		}
	

		if(other.name == "phoneCollider2") //TELEPHONE - DAUGHTER
		{
			anim1.SetBool("phonedial", true);
			anim1.SetBool("phonedown", false);
			GetComponent<AudioSource>().PlayOneShot(calldaughter, 1);
			// Both Animator bools are flipped together so only one of the dial and hang-up states
			// is requested at a time.
			yield return new WaitForSeconds(20);
			anim1.SetBool("phonedial", false);
			anim1.SetBool("phonedown", true);
			GetComponent<AudioSource>().PlayOneShot(daughterdrop, 1);
			// After hang-up there are 3 seconds before movement returns, then the message clears 2
			// seconds later.
			yield return new WaitForSeconds(3);
			radiofar.SetActive(true);
			movement.SetActive(true);

			playerRALRANIA.transform.eulerAngles = new Vector3(0,yRotation,0);

			playerRALRANIA.transform.position = new Vector3(-26.98022f, 1.398126f, 46.29003f);
			info.text = "YOU CAN MOVE NOW.";
			info.color = Color.blue;
			yield return new WaitForSeconds(2);
					info.text = string.Empty;

		}

	}	

	public void OnTriggerExit(Collider other)
	{
		
		// Destroying on exit means re-entering the same spot does nothing.
		if(other.name == "phoneCollider1") Destroy(phonecolusion1) ;    	
		if(other.name == "phoneCollider2") Destroy(phonecolusion2) ;
    }
}
