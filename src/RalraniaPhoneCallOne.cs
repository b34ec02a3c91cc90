/*
 * Runs a scripted phone call in steps. Entering a collider named "phoneCollider1" freezes
 * movement, brings callmenu1 to the origin and rings. Call_Yes and Call_no both close the menu;
 * Call_no also restores movement at once. Call_Yes sinks phonecolusion1, raises phonecolusion2 and
 * pins the player. Entering "phoneCollider2" then plays the call, hangs up after 20 seconds and
 * frees the player 3 seconds later. Leaving either named collider destroys its phone object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class RalraniaPhoneCallOne : MonoBehaviour {
	public AudioClip ralraniaTelephone;
	public AudioClip pcall1;
	public AudioClip pcalldrop;
	public AudioClip pcall3;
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
		// Closing both deactivates the menu and parks it at y 4500, far from the origin where the
		// ring step puts it.
		callmenu1.transform.position = new Vector3 (0, 4500, 0);
		phonecolusion1.transform.position = new Vector3 (-27.01997f, -30f, 45.21799f);
		phonecolusion2.transform.position = new Vector3 (-27.01997f, 1.689001f, 45.21799f);
		// Tilts the view 10 degrees down with yaw yRotation. Movement stays off until the
		// phoneCollider2 sequence ends.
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

	IEnumerator OnTriggerEnter (Collider other) {

		if (other.name == "phoneCollider1") {
			movement.SetActive(false);
			callmenu1.transform.position = new Vector3 (0, 0, 0);
			GetComponent<AudioSource>().PlayOneShot(ralraniaTelephone,2f);
		}
		
		if (other.name == "phoneCollider2") {
			anim1.SetBool ("phonedial", true);
			anim1.SetBool ("phonedown", false);
			GetComponent<AudioSource>().PlayOneShot(pcall1,1f);
			// Timeline from entry: hang up at 20 s, movement back at 23 s, message cleared at 25
			// s.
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
		if (other.name =="phoneCollider1") Destroy(phonecolusion1);
		if (other.name =="phoneCollider2") Destroy(phonecolusion2);
	}
}
