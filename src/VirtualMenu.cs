/*
 * Runs a three-dial menu. When a collider named touchReset, touchReplay or touchQuit enters, that
 * dial's animator flag is set and a click plays. When it leaves, the flag is cleared, the dial's
 * trigger fires, a second click plays, and that dial is hidden while the other two are shown. A
 * scream plays once at start.
 */
using UnityEngine;
[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class VirtualMenu : MonoBehaviour {
public AudioClip deadscream ; 
public AudioClip buttonmenu ; 
public GameObject DialReset ; 
public GameObject DialReplay ;
public GameObject DialQuit ;
public Animator anim1 ;
public Animator anim2 ;
public Animator anim3 ;

void Start () {
GetComponent<AudioSource>().PlayOneShot (deadscream , 1);

}

void OnTriggerEnter(Collider other) {
//with foot
if (other.name == "touchReset"){
		anim1.SetBool("goreset", true);
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
}

if (other.name == "touchReplay"){
		anim2.SetBool("goreplay", true);
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
}

if (other.name == "touchQuit"){
		anim3.SetBool("goquit", true);
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
}
}


/// <summary>
/// After any exit exactly two dials are visible. With overlapping contacts, the last exit decides
/// which dial is hidden.
/// </summary>
void OnTriggerExit(Collider other) {
if (other.name == "touchReset"){
        anim1.SetBool("goreset", false);
		anim1.SetTrigger("reset");
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
		DialReset.gameObject.SetActive(false); 
		DialReplay.gameObject.SetActive(true); 
		DialQuit.gameObject.SetActive(true); 
	}

if (other.name == "touchReplay"){
        anim2.SetBool("goreplay", false);
		anim2.SetTrigger("replay");
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
		DialReset.gameObject.SetActive(true); 
		DialReplay.gameObject.SetActive(false); 
		DialQuit.gameObject.SetActive(true); 
	}

if (other.name == "touchQuit"){
        anim3.SetBool("goquit", false);
		anim3.SetTrigger("quit");
		GetComponent<AudioSource>().PlayOneShot (buttonmenu , 1);
		DialReset.gameObject.SetActive(true); 
		DialReplay.gameObject.SetActive(true); 
		DialQuit.gameObject.SetActive(false); 
	}
}
}
