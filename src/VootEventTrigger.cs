/*
 * Reacts to trigger colliders by name to stage a chase around vootspawn1. Most steps do the same
 * few things: set the info text and color, start or stop looping sounds, and activate and place
 * vootspawn1. They also move other trigger objects to play height or park them low (y -3, -30 or
 * -40) to switch them off. Each step's placements decide which named collider can be met next. The
 * "demonface" step repeats DemonFaceTrigger's scare and ends by destroying this component, after
 * which none of these steps fire again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class VootEventTrigger : MonoBehaviour {
	public GameObject jumpscare;
	public GameObject vootdontdelete;
	public GameObject vootspawnstand;
	public GameObject phonecolusion3;
	public GameObject phonecolusion4;
	public GameObject phonetrigger1;
	public GameObject phonetrigger2;
	public AudioClip breathing;
	public AudioClip vootgrowl;
	public AudioClip heartbeat;
	public AudioClip booo1;
	public AudioClip vootmsgSound;
	public AudioClip ralrania786;
	public AudioClip ralrania787;
	public AudioClip ralrania788;
	public AudioClip bluetriggeronsound;
	public Text info;
	public GameObject vootspawn1;
	public GameObject bluecollider1ON;
	public GameObject bluecollider1OFF;
	public GameObject bluecollider1ON1;
	public GameObject blucollCORRIDORoff;
	public GameObject bluecollider1ON2;
	public GameObject bluehunker1;
	public GameObject bluehunker2;
	public GameObject demonface1;
	public GameObject gameobj1;
	public GameObject gameobj2;
	public GameObject Question1;
	public GameObject bluePICUP;
	public Animator anim1;
	public Animator anim2;
	public Animator anim3;
	public Animation animation;

	void Start () {
		if (info == null) info = GetComponent ("Text") as Text;
		if (anim1 == null) anim1 = GetComponent ("Animator") as Animator;
		if (anim2 == null) anim2 = GetComponent ("Animator") as Animator;
		if (anim3 == null) anim3 = GetComponent ("Animator") as Animator;
		// Opening state: scare face hidden, jumpscare shown, the third and fourth phone objects
		// hidden until the begin step, and phonetrigger1 destroyed.
		demonface1.SetActive (false);
		jumpscare.SetActive(true);
		phonecolusion3.SetActive (false);
		phonecolusion4.SetActive (false);
		Destroy (phonetrigger1);
	}

	/// <summary>
	/// The name checks are separate ifs, but the names all differ, so one entry runs at most one
	/// branch; only the demonface branch waits.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider other) {
		if (other.name == "bluevootspawn1begin") {
			info.text = ("HE IS SOMEWHERE NEAR YOU!");
			info.color = Color.blue;
			GetComponent<AudioSource>().PlayOneShot(bluetriggeronsound,1f);
			// Brings bluecollider1ON up to y 0.32 and sinks bluecollider1OFF to -30, switching
			// which of the pair sits at play height.
			bluecollider1ON.transform.position = new Vector3 (-32.07f, 0.32f, 39.2f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, -30f, 35.67f);
			// Reveals the second phone call's objects that Start hid.
			phonetrigger2.SetActive(true);
			phonecolusion3.SetActive (true);
			phonecolusion4.SetActive (true);
		}
		if (other.name == "bluevootspawn1") {
			info.text = ("RUN BACK!");
			info.color = Color.red;
			// Setting clip and calling Play twice leaves heartbeat as the looped clip; the
			// PlayOneShot calls then layer breathing, heartbeat and vootmsgSound on top once.
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().PlayOneShot(breathing,2f);
			GetComponent<AudioSource>().PlayOneShot(heartbeat,1f);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound,1f);
			vootspawn1.SetActive(true);
			vootspawn1.transform.position = new Vector3 (-31.7f, 0.3f, 46.03f);
			// Swaps the pair back: bluecollider1ON leaves play height and bluecollider1OFF returns
			// to 0.32.
			bluecollider1ON.transform.position = new Vector3 (-32.07f, -30, -39.2f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, 0.32f, 35.67f);
		}
		if (other.name == "bluevootspawn1stop") {
			info.text = ("RELAX! HE MAY BE GONE FOR A WHILE!");
			info.color = Color.red;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			// Stop ends the looped clip; setting loop and clip first doesn't change what stops.
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Stop();
			vootspawn1.SetActive(false);
			// Deactivated and parked at y -40; later branches reactivate it, and spawn2 and spawn3
			// give it new positions.
			vootspawn1.transform.position = new Vector3 (-31.7f, -40f, 46.03f);
			bluecollider1ON.transform.position = new Vector3 (-32.07f, -3f, 39.2f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, -3f, 35.67f);
			// Only bluecollider1ON1 is left at play height here.
			bluecollider1ON1.transform.position = new Vector3 (-32.03f, 0.32f, 46.84f);
		}
		if (other.name == "bluevootspawn2") {
			info.text = ("IT'S BEHIND YOU! RUN TO NEXT CORRIDOR.");
			info.color = Color.red;
			vootspawn1.SetActive(true);
			// Yaw 180 turns vootspawn1 around; spawn2 and spawn3 differ in x (-32.22 vs -23.3),
			// the prompt and which collider objects they place.
			vootspawn1.transform.eulerAngles = new Vector3 (0, 180, 0);
			vootspawn1.transform.position = new Vector3 (-32.22f,0.27f, 38.46f);
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().PlayOneShot(breathing,2f);
			GetComponent<AudioSource>().PlayOneShot(heartbeat,1f);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound,1f);
			bluecollider1ON2.transform.position = new Vector3 (-23.27f, 0.27f, 45.49f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, 0.32f, 35.67f);
		}
		if (other.name == "bluevootspawn3") {
			info.text = ("TRY THE PREVIOUS CORRIDOR.");
			info.color = Color.red;
			vootspawn1.SetActive(true);
			vootspawn1.transform.eulerAngles = new Vector3 (0, 180, 0);
			vootspawn1.transform.position = new Vector3 (-23.3f,0.27f, 38.46f);
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().PlayOneShot(breathing,2f);
			GetComponent<AudioSource>().PlayOneShot(heartbeat,1f);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound,1f);
			// Also places blucollCORRIDORoff, which the spawn2 branch leaves where it was.
			blucollCORRIDORoff.transform.position = new Vector3(-26.73f, 0.27f, 51f);
			bluecollider1ON2.transform.position = new Vector3 (-23.27f, 0.27f, 44.45f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, 0.32f, 35.67f);
		}
		if (other.name == "bluevootspawn2stop") {
			info.text = ("DODGE HIM AND PICK THE FRAGMENT.");
			info.color = Color.red;
			bluePICUP.SetActive(true);
			// Parks ON1, ON2 and OFF at y -3, out of play height, and sinks both hunker objects to
			// -30.
			bluecollider1ON1.transform.position = new Vector3 (-32.03f, -3 , 46.84f);
			bluecollider1ON2.transform.position = new Vector3 (-23.27f, -3 , 45.49f);
			// vootspawn1 keeps its last position; only its yaw is set here.
			vootspawn1.SetActive(true);
			vootspawn1.transform.eulerAngles = new Vector3 (0, 180, 0);
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().PlayOneShot(breathing,2f);
			GetComponent<AudioSource>().PlayOneShot(heartbeat,1f);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound,1f);
			// The second move of bluecollider1ON2 in this branch wins, leaving it at z 44.45.
			bluecollider1ON2.transform.position = new Vector3 (-23.27f, -3 , 44.45f);
			bluecollider1OFF.transform.position = new Vector3 (-32.07f, -3 , 35.67f);
			bluehunker1.transform.position = new Vector3 (-30.95f, -30, 46.97f);
			bluehunker2.transform.position = new Vector3 (-24.43f, -30, 46.97f);
		}
		if (other.name == "demonface") {
			info.text = string.Empty;
			GetComponent<AudioSource>().PlayOneShot(booo1,2f);
			demonface1.SetActive(true);
			yield return new WaitForSeconds (1f);
			demonface1.SetActive(false);
			Destroy (demonface1);
			// With this component gone, no later entry reaches any branch here.
			Destroy (this);
		}
		if (other.name == "bluevootinnercollider1") {
			// Sets anim1's gotbytheneck and clears walkstart; anim1 may be this object's own
			// Animator if none was assigned.
			anim1.SetBool ("gotbytheneck", true);
			anim1.SetBool ("walkstart", false);
		}
	}

	void OnTriggerExit (Collider other) {

	}
}
