/*
 * Drives the third phone call, the same flow as the first with its own objects. Entering
 * "phoneCollider3" freezes movement, brings callmenu2 to the origin and rings. Call_Yes sinks
 * phonecolusion3, raises phonecolusion4 and pins the player at a fixed spot. Call_no just closes
 * the menu and restores movement. Entering "phoneCollider4" then plays pcall2 for 14 seconds
 * before hanging up, and leaving either named collider destroys its phone object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class RalraniaPhoneCallThree : MonoBehaviour {
	public AudioClip ralraniaTelephone1;
	public AudioClip pcall2;
	public AudioClip pcalldrop1;
	public GameObject phonecolusion3;
	public GameObject phonecolusion4;
	public GameObject movement;
	public GameObject playerRALRANIA;
	public GameObject callmenu2;
	public Animator anim1;
	public GameObject radiofar;
	public Text info;
	public float yRotation = 180f;

	void Start () {
	}

	void Update () {
	}

	public void Call_Yes () {
		callmenu2.SetActive(false);
		callmenu2.transform.position = new Vector3 (0, 4500, 0);
		// Both phone objects share x and z, so only the heights change: phonecolusion3 drops to
		// -30 while phonecolusion4 comes up to 1.689.
		phonecolusion3.transform.position = new Vector3 (-27.01997f, -30f, 45.21799f);
		phonecolusion4.transform.position = new Vector3 (-27.01997f, 1.689001f, 45.21799f);
		playerRALRANIA.transform.eulerAngles = new Vector3 (10f, yRotation, 0f);
		playerRALRANIA.transform.position = new Vector3 (-26.98022f, 1.398126f, 46.29003f);
		radiofar.SetActive (false);
		info.text = "CAN'T MOVE WHILE TALKING";
		info.color = Color.blue;
		
	}
	
	public void Call_no () {
		callmenu2.SetActive(false);
		callmenu2.transform.position = new Vector3 (0, 4500, 0);
		movement.SetActive(true);
	}

	IEnumerator OnTriggerEnter (Collider other) {

		if (other.name == "phoneCollider3") {
			movement.SetActive(false);
			callmenu2.transform.position = new Vector3 (0, 0, 0);
			GetComponent<AudioSource>().PlayOneShot(ralraniaTelephone1,2f);
		}
		
		if (other.name == "phoneCollider4") {
			anim1.SetBool ("phonedial", true);
			anim1.SetBool ("phonedown", false);
			GetComponent<AudioSource>().PlayOneShot(pcall2,1f);
			// Shorter wait than the other calls: hang up at 14 s, movement back at 17 s, text
			// cleared at 19 s.
			yield return new WaitForSeconds (14f);
			anim1.SetBool ("phonedial", false);
			anim1.SetBool ("phonedown", true);
			GetComponent<AudioSource>().PlayOneShot(pcalldrop1,1f);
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
		if (other.name =="phoneCollider3") Destroy(phonecolusion3);
		if (other.name =="phoneCollider4") Destroy(phonecolusion4);
	}
}
