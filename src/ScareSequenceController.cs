/*
 * Runs a scripted scare sequence keyed on the exact names of the trigger colliders this object
 * enters and leaves. Start hides the environments, creatures and note, and parks Greencollider5 at
 * y -30. Each entered trigger sets the info text, plays clips, shows or moves creatures, and
 * raises or repositions other trigger objects. Exits lower some of those triggers again.
 * OnTriggerEnter returns an IEnumerator, which Unity runs as a coroutine, so timed stages pause
 * with WaitForSeconds while later triggers still fire.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]
[Serializable]
public class ScareSequenceController : MonoBehaviour
{
	public GameObject jumpscare;
	public AudioClip breathing;
	public AudioClip flicker;
	public AudioClip heartbeat;
	public AudioClip voot456;
	public AudioClip ralrania875;
	public AudioClip ralrania876;
	public AudioClip ralrania877;
	public AudioClip ralrania878;
	public AudioClip bloodout;
	public AudioClip Greentriggeronsound;
	public AudioClip bathroom;
	public AudioClip Chuthulu;
	public Text info;
	/// <summary>
	/// Seconds per flicker step and for one short waypoint pause; the default 0.3 sets the flicker
	/// stage's rhythm.
	/// </summary>
	public float duration = 0.3f;
	public GameObject vootspawn1;
	public GameObject vootspawn2;
	public GameObject vootspawn3;
	public GameObject vootspawn4;
	public GameObject vootspawn5;
	public GameObject note;
	public GameObject vootdontdelete;
	public GameObject foorprint1;
	/// <summary>
	/// Trigger objects the stages move between raised positions (y 0.32 for 1 and 2) and parked
	/// ones (y -3, or -30 for 5).
	/// </summary>
	public GameObject Greencollider1;
	public GameObject Greencollider2;
	public GameObject Greencollider3;
	public GameObject Greencollider4;
	public GameObject Greencollider5;
	public GameObject Greencollider6;
	public GameObject GreenPICKUP;
	public GameObject Environment;
	public GameObject Environment2;
	public GameObject Environment3;
	public ScriptableObject vootai;
	public GameObject waternormal;
	public GameObject watervoot;
	public GameObject atoypsedooropen;
	public Animator anim1;
	public Animator anim2;
	public Animator anim3;
	public Animator anim4;
	public Animation animation;


	
	public void Start(){
		if (info == null) info = (Text)GetComponent("Text");
		// The string lookup finds the first Animator on this same object, so any of anim1 to anim3
		// left unassigned share that one Animator; anim4 has no fallback.
		if (anim1 == null) anim1 = (Animator)GetComponent("Animator");
		if (anim2 == null) anim2 = (Animator)GetComponent("Animator");
		if (anim3 == null) anim3 = (Animator)GetComponent("Animator");
		Environment.SetActive(false);
		Environment2.SetActive(false);
		Environment3.SetActive(false);
		vootspawn1.SetActive(false);
		vootspawn2.SetActive(false);
		vootspawn4.SetActive(false);
		vootspawn5.SetActive(false);
		Greencollider5.transform.position = new Vector3(-32.06f,-30,45.64f);
		vootspawn4.SetActive(false);
		vootspawn5.SetActive(false);
		note.SetActive(false);
		jumpscare.SetActive(true);
	}
	
	/// <summary>
	/// Each trigger event starts its own run of this coroutine, so a timed stage keeps going while
	/// later entries start new runs; the names differ, so at most one branch matches per event.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other){
	// Names are compared exactly, case included, so a renamed trigger object in the scene no
	// longer starts its stage.
	if(other.name == "greenvootspawn1begin"){
		info.text = "Green Phase";
		info.color = Color.green;
		GetComponent<AudioSource>().PlayOneShot(Greentriggeronsound,1);
		// Raises Greencollider1 to y 0.32; leaving greencolliderENVcgange lowers it to y -3 again.
		Greencollider1.transform.position = new Vector3(-31.42f,0.32f,31.74f);
		note.SetActive(true);
	}
	if(other.name == "greencolliderENVcgange"){
	    info.text = "";
	    info.color = Color.green;
		GetComponent<AudioSource>().PlayOneShot(flicker,1);
		// Toggles Environment with duration-second pauses; with the default 0.3 the 15 pauses take
		// 4.5 s, then one more second passes before ralrania875 plays and Greencollider2 is
		// raised.
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		GetComponent<AudioSource>().PlayOneShot(flicker,1);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(true);
		yield return new WaitForSeconds(duration);
		Environment.SetActive(false);
		yield return new WaitForSeconds(1);
		GetComponent<AudioSource>().PlayOneShot(ralrania875,1);
		Greencollider2.transform.position = new Vector3(-31.89f,0.32f,37.05f);
		}
		
		if(other.name == "greencolliderblooddrip"){
		info.text = "STOP! look around and move slow.TIP: THEY AVOID LIGHT SOURCES";
	    info.color = Color.green;
		Greencollider3.transform.position = new Vector3(-31.86f,0.32f,42.71f);
		Environment2.SetActive(true);
		anim2.SetBool("blood", true);
		GetComponent<AudioSource>().PlayOneShot(bloodout,1);
		yield return new WaitForSeconds(8);
		// The next stage can destroy the creature while it crawls, which ends this stage.
		if (vootspawn1 == null) yield break;
		// The creature is moved through fixed poses; with duration 0.3 it is hidden 34.3 s after
		// the trigger (8 + 3 + 3 + 4 + 8 + 0.3 + 8), if the run gets that far.
		vootspawn1.SetActive(true);
		vootspawn1.transform.eulerAngles = new Vector3(0, 180, 180);
		vootspawn1.transform.position = new Vector3(-32.10f,4.26f,48.45f);
		anim1.SetBool("crawl", true);
        GetComponent<AudioSource>().PlayOneShot(voot456,0.5f);
		GetComponent<AudioSource>().PlayOneShot(ralrania876,3);
		yield return new WaitForSeconds(3);
		if (vootspawn1 == null) yield break;
		vootspawn1.transform.eulerAngles = new Vector3(0, 180, 90);
		vootspawn1.transform.position = new Vector3(-33.8f,2.09f,44.45f);
		GetComponent<AudioSource>().PlayOneShot(voot456,1);
		yield return new WaitForSeconds(3);
		if (vootspawn1 == null) yield break;
		vootspawn1.transform.eulerAngles = new Vector3(0, 180, 180);
		vootspawn1.transform.position = new Vector3(-32.10f,4.26f,38.45f);
		yield return new WaitForSeconds(4);
		if (vootspawn1 == null) yield break;
		vootspawn1.transform.eulerAngles = new Vector3(0, 0, 180);
		vootspawn1.transform.position = new Vector3(-32.10f,4.26f,31);
		yield return new WaitForSeconds(8);
		if (vootspawn1 == null) yield break;
		vootspawn1.transform.eulerAngles = new Vector3(0, 180, 180);
		vootspawn1.transform.position = new Vector3(-32.10f,4.26f,48.45f);
		yield return new WaitForSeconds(duration);
		if (vootspawn1 == null) yield break;
		vootspawn1.transform.eulerAngles = new Vector3(0, 180, 180);
		vootspawn1.transform.position = new Vector3(-32.10f,4.26f,48.45f);
		yield return new WaitForSeconds(8);
		if (vootspawn1 == null) yield break;
		vootspawn1.SetActive(false);
		}
		if(other.name == "greencolliderbloovoot1"){
		Greencollider2.transform.position = new Vector3(-31.86f,-3,38);
		info.text = "Watch Out! TIP: Pickup in the bathtub";
		info.color = Color.green;
		// Unity destroys these objects at the end of the frame; after that, the blood-drip run's
		// null checks on vootspawn1 end it at its next step.
		Destroy(Environment2);
		Destroy(vootspawn1);
		vootspawn2.SetActive(true);
		anim3.SetBool("hunker", true);
		GetComponent<AudioSource>().PlayOneShot(voot456,3);
		GetComponent<AudioSource>().PlayOneShot(breathing,1);
		yield return new WaitForSeconds(1);
		Environment3.SetActive(true);
		vootspawn2.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(ralrania877,3);
		// Greencollider3, placed by the blood-drip stage, is turned 90 degrees and moved, and
		// Greencollider4 is set at y 0.5.
		Greencollider3.transform.eulerAngles = new Vector3(0, 90, 0);
		Greencollider3.transform.position = new Vector3(-25.73f,1,46.88f);
		Greencollider4.transform.position = new Vector3(-33.61f,0.5f,45.67f);
		GreenPICKUP.SetActive(true);

}

		if(other.name == "greencolliderbath"){
		info.text = "Somewhere, A door open to the other side";
		info.color = Color.green;
		// Swaps the plain water for the creature water and activates the door object; nothing here
		// waits, so this branch completes in the same frame.
		waternormal.SetActive(false);
		watervoot.SetActive(true);
		GetComponent<AudioSource>().PlayOneShot(voot456,3);
		GetComponent<AudioSource>().PlayOneShot(ralrania877,3);
		atoypsedooropen.SetActive(true);
}
		if(other.name == "water"){
		info.text = "TIP: when blood turn's red it's the call of cthulhu.";
		info.color = Color.green;
		// This raises the Cthulhu trigger from y -30, where the exit handler and Start park it,
		// up to y 0.32.
		Greencollider5.transform.position = new Vector3(-32.06f,0.32f,45.64f);
		GetComponent<AudioSource>().PlayOneShot(bathroom,3);
		// After 8 s, vootspawn3 appears facing 90 degrees beside the tub and anim4 starts
		// risefromblood.
		yield return new WaitForSeconds(8);
		vootspawn3.SetActive(true);
		vootspawn3.transform.eulerAngles = new Vector3(0, 90, 0);
		vootspawn3.transform.position = new Vector3(-36.15f,0,43.5f);
		anim4.SetBool("risefromblood", true);
		}
        if(other.name == "greencollideChuthulu"){
        // Two creatures are shown at fixed points while both clips play together.
        vootspawn4.SetActive(true);
        vootspawn4.transform.position = new Vector3(-31.98f,1.95f,37.51f);
        GetComponent<AudioSource>().PlayOneShot(Chuthulu,3);
        GetComponent<AudioSource>().PlayOneShot(ralrania878,3);
        vootspawn5.SetActive(true);
        vootspawn5.transform.position = new Vector3(-22.87f,1.95f,46.96f);
        }
	}
	
	/// <summary>
	/// Leaving a stage trigger lowers a collider that an earlier stage raised: Greencollider1
	/// (raised on greenvootspawn1begin) to y -3, Greencollider2 (raised on greencolliderENVcgange)
	/// to y -3, and Greencollider5 (raised on water) back to y -30.
	/// </summary>
	public void OnTriggerExit(Collider other){
	 if(other.name == "greencolliderENVcgange"){
	Greencollider1.transform.position = new Vector3(-31.42f,-3,31.74f);
	 
	 }
if(other.name == "greencolliderblooddrip"){
		Greencollider2.transform.position = new Vector3(-31.86f,-3,38);

}

if(other.name == "greencollideChuthulu"){
Greencollider5.transform.position = new Vector3(-32.06f,-30,45.64f);
}
	
	}
}
