/*
 * Repeats the first call's sequence with a different recording, using the collider names
 * "phoneCollider1" and "phoneCollider2" and callmenu1. The ring step freezes movement and shows
 * the menu. Call_Yes swaps the heights of the two phone objects and places the player, while
 * Call_no closes the menu and restores movement. The dial step sets anim1's phonedial and plays
 * pcall. 23 seconds later it restores movement, the radio and a level view.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class RalraniaPhoneCallTwo : MonoBehaviour {
	public AudioClip ralraniaTelephone;
	public AudioClip pcall;
	public AudioClip pcalldrop;
	public GameObject phonecolusion1;
	public GameObject phonecolusion2;
	public GameObject movement;
	public GameObject playerRALRANIA;
	public GameObject callmenu1;
	public Animator anim1;
	public GameObject radiofar;
	public Text info;
	public float yRotation = 180f;

	void Start () {
	}

	void Update () {
	}

	public void Call_Yes () {
		callmenu1.SetActive(false);
		callmenu1.transform.position = new Vector3 (0, 4500, 0);
		phonecolusion1.transform.position = new Vector3 (-27.01997f, -30f, 45.21799f);
		phonecolusion2.transform.position = new Vector3 (-27.01997f, 1.689001f, 45.21799f);
		// Tilts the view 10 degrees down; the end of the dial step puts the pitch back to 0 at the
		// same position.
		playerRALRANIA.transform.eulerAngles = new Vector3 (10f, yRotation, 0f);
		playerRALRANIA.transform.position = new Vector3 (-26.98022f, 1.398126f, 46.29003f);
		radiofar.SetActive (false);
		info.text = "CAN'T MOVE WHILE TALKING";
		info.color = Color.blue;
		
	}
	
	public void Call_no () {
		callmenu1.SetActive(false);
		callmenu1.transform.position = new Vector3 (0, 4500, 0);
		movement.SetActive(true);
	}

	/// <summary>
	/// Unity runs this as a coroutine, so the waits below don't block the frame, and a ring entry
	/// finishes at once.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider other) {

		if (other.name == "phoneCollider1") {
			movement.SetActive(false);
			callmenu1.transform.position = new Vector3 (0, 0, 0);
			GetComponent<AudioSource>().PlayOneShot(ralraniaTelephone,2f);
		}
		
		if (other.name == "phoneCollider2") {
			anim1.SetBool ("phonedial", true);
			anim1.SetBool ("phonedown", false);
			GetComponent<AudioSource>().PlayOneShot(pcall,1f);
			yield return new WaitForSeconds (20f);
			anim1.SetBool ("phonedial", false);
			anim1.SetBool ("phonedown", true);
			GetComponent<AudioSource>().PlayOneShot(pcalldrop,1f);
			yield return new WaitForSeconds (3f);
			radiofar.SetActive(true);
			movement.SetActive(true);
			playerRALRANIA.transform.eulerAngles = new Vector3 (0f, yRotation, 0f);
			playerRALRANIA.transform.position = new Vector3 (-26.98022f, 1.398126f, 46.29003f);
			info.text = "YOU CAN MOVE NOW.";
			info.color = Color.blue;
			yield return new WaitForSeconds (2f);
			info.text = string.Empty;
		}
	}

	void OnTriggerExit (Collider other) {
		// Each phone object is destroyed once its matching collider exits the trigger.
		if (other.name =="phoneCollider1") Destroy(phonecolusion1);
		if (other.name =="phoneCollider2") Destroy(phonecolusion2);
	}
}
