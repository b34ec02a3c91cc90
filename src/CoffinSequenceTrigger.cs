/*
 * Plays a scripted horror sequence driven by trigger contacts. Unity runs OnTriggerEnter as a
 * coroutine, and the name of the collider entered picks one step of sounds, animator flags, tip
 * text and object toggles, separated by timed waits. Each step ends by moving a WHITEcollider
 * object to a fixed world position, and OnTriggerExit parks or destroys others. Start must run
 * first to hide jumpscare and tentacle and to show note7.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
[RequireComponent (typeof (AudioSource))]
public class CoffinSequenceTrigger : MonoBehaviour {
public GameObject jumpscare ;
public AudioClip flicker; 
public AudioClip breathing; 
public AudioClip sudden; 
public AudioClip impact; 
public AudioClip hichcock; 
public AudioClip heartbeat; 
public AudioClip maggot; 
public AudioClip ralrania974; 
public AudioClip ralrania975; 
public AudioClip ralrania976; 
public AudioClip ralrania977; 
public AudioClip ralrania978;
public AudioClip fire; 
public AudioClip Greentriggeronsound;  
public AudioClip coffin1;
public AudioClip coffin2;
public AudioClip beast1;
public AudioClip beast2;
public AudioClip beast3;
public GameObject radio;
public GameObject radioAD;
public GameObject tentacle;
public GameObject note7;
public GameObject flower;
public GameObject flowerfire;
public GameObject bathopen;
public GameObject bathloop;
public GameObject autoopen;
public GameObject autoloop;
public GameObject loopmain;
public GameObject doorlockedforever1;
public GameObject doorlockedforever2;
public GameObject vootspawn;
public GameObject vootspawn1;
public GameObject WHITEcollider1;
public GameObject WHITEcollider2;
public GameObject WHITEcollider3;
public GameObject WHITEcollider4;
public GameObject WHITEcollider5;
public GameObject WHITEcollider6;
public GameObject WHITEPICKUP;
public GameObject Environment;
public GameObject Environment2;
public UnityEngine.UI.Text info; 	
public Animator anim1 ;
public Animator anim2 ;
public Animator anim3 ;
public Animator anim4 ;
/// <summary>
/// anim5 drives the hunk and attack flags in the last step. Unlike anim1 to anim4, it gets no
/// fallback in Start, so it must be assigned in the Inspector.
/// </summary>
public Animator anim5 ;
public Animation animation;
public float duration = 0.4f; 

/// <summary>
/// anim1 to anim4 keep their Inspector values; only an empty one is taken from this object.
/// </summary>
public void Start () {
        if (anim1 == null) anim1 = (Animator)this.GetComponent("Animator"); 
        if (anim2 == null) anim2 = (Animator)this.GetComponent("Animator"); 
        if (anim3 == null) anim3 = (Animator)this.GetComponent("Animator"); 
        if (anim4 == null) anim4 = (Animator)this.GetComponent("Animator"); 
		// jumpscare, tentacle and note7 must be assigned, or the first missing one throws and the
		// remaining lines of Start are skipped.
		jumpscare.gameObject.SetActive(false); 
		tentacle.gameObject.SetActive(false); 
		note7.gameObject.SetActive(true); 
}

/// <summary>
/// Because this returns IEnumerator, Unity runs each entry as a coroutine, and the waits pause only
/// that run. Entering again during a wait starts a second, independent run of the same step. The
/// names are all distinct, so one entry matches at most one branch.
/// </summary>
IEnumerator OnTriggerEnter(Collider other){
            if(other.name =="whitevootspawn1begin 1"){		
			    note7.gameObject.SetActive(true); 
			    radio.SetActive(true);
				radio.transform.position = new Vector3(-31.950552f, -0.05635071f, 41.79451f);
                radioAD.SetActive(true);  
       		    GetComponent<AudioSource>().PlayOneShot (ralrania974, 1);
				// This step ends by moving WHITEcollider2 to y = 0.23, the height every placement
				// in this script uses. Leaving the flower-burn trigger later moves it to y = -16.
				WHITEcollider2.transform.position = new Vector3(-32.52f, 0.23f, 32.96f);
			}
            if(other.name =="white COLLIDER flower burn 2"){		
			    flowerfire.SetActive(true); 
       		    GetComponent<AudioSource>().PlayOneShot (impact, 1);
       		    GetComponent<AudioSource>().PlayOneShot (fire, 1);
       		    GetComponent<AudioSource>().PlayOneShot (Greentriggeronsound, 1);
			    info.text = "TIP: It's only a coffin, or is it?";
       		    info.color=Color.white;	
                // The two waits total 8 seconds. After 6 seconds of burning, the flower is hidden
                // and destroyed and Environment appears, then 2 more seconds pass before the
                // coffin moves.
                yield return new WaitForSeconds(6);
			    flowerfire.SetActive(false);
			    flower.SetActive(false);
			    Destroy(flowerfire);
       		    info.text = "OH!";
       		    info.color=Color.white;	
       		    GetComponent<AudioSource>().PlayOneShot (flicker, 1);
			    Environment.SetActive(true);
       		    GetComponent<AudioSource>().PlayOneShot (impact, 1);
       		    GetComponent<AudioSource>().PlayOneShot (ralrania975, 3);
                yield return new WaitForSeconds(2);
	            anim1.SetBool("coffinmove", true);	
       		    info.text = "OH!";
       		    info.color=Color.red;	
       		    GetComponent<AudioSource>().PlayOneShot (coffin1, 3);
       		    GetComponent<AudioSource>().PlayOneShot (heartbeat, 1);
				WHITEcollider3.transform.position = new Vector3(-32.1f, 0.23f, 39.59f);
			}
            if(other.name =="whiteCOLLIDERCoffin"){		
			    info.text = "TIP: Have a look at the end of corridor.";
       		    info.color=Color.white;	
       		    GetComponent<AudioSource>().PlayOneShot (fire, 1);
       		    GetComponent<AudioSource>().PlayOneShot (heartbeat, 1);
       			// Turns autoopen and autoloop on and the bath, loopmain and doorlockedforever
       			// objects off. The whiteCOLLIDERCoffin1 step repeats these seven calls after its
       			// waits.
       			autoopen.SetActive(true);
			    autoloop.SetActive(true); 
				bathopen.SetActive(false);
				bathloop.SetActive(false);
				loopmain.SetActive(false);
				doorlockedforever1.SetActive(false);
				doorlockedforever2.SetActive(false);
                yield return new WaitForSeconds(2);
			    info.text = "";
       		    info.color=Color.white;	
				WHITEcollider4.transform.position = new Vector3(-31.02f, 0.23f, 31.8f);
			}
            if(other.name =="whiteCOLLIDERCoffin1"){		
       		    GetComponent<AudioSource>().PlayOneShot (coffin2, 3);
	            // anim1 is reused here: the flower-burn step set coffinmove, and this step adds
	            // coffinopen on the same Animator.
	            anim1.SetBool("coffinopen", true);	
       		    GetComponent<AudioSource>().PlayOneShot (heartbeat, 1);
                // The tentacle and Environment2 appear after 2 seconds, and the door states change
                // at 2 + 5 = 7 seconds.
                yield return new WaitForSeconds(2);
       		    GetComponent<AudioSource>().PlayOneShot (maggot, 1);
				tentacle.SetActive(true); 
	            anim2.SetBool("cmove", true);	
		        Environment2.SetActive(true);
	            anim3.SetBool("bmove", true);	
			    info.text = "TIP: Don't be so close to evil!.";
       		    info.color=Color.white;	
                yield return new WaitForSeconds(5);
       		    GetComponent<AudioSource>().PlayOneShot (fire, 1);
       		    GetComponent<AudioSource>().PlayOneShot (heartbeat, 1);
       			autoopen.SetActive(true);
			    autoloop.SetActive(true); 
				bathopen.SetActive(false);
				bathloop.SetActive(false);
				loopmain.SetActive(false);
				doorlockedforever1.SetActive(false);
				doorlockedforever2.SetActive(false);
				WHITEcollider5.transform.position = new Vector3(-32.48f, 0.23f, 33.31f);
			}
            // Timeline from entry: vootspawn shows at 0 and is hidden at 7, WHITEPICKUP and its
            // tip show at 8, and at 9 the tip clears and vootspawn1 appears and attacks.
            if(other.name =="whiteCOLLIDERCoffin2"){		
			    info.text = "RUN.";
       		    info.color=Color.white;	
			    vootspawn.SetActive(true);
			    // Rotation and position are absolute world values, so the spawn pose does not
			    // depend on where vootspawn was before.
			    vootspawn.transform.eulerAngles = new Vector3(0, 180, 0);
				vootspawn.transform.position = new Vector3(-36, 0.5f, 33.6f);
				GetComponent<AudioSource>().PlayOneShot (ralrania975, 3);
       		    GetComponent<AudioSource>().PlayOneShot (beast1, 3);
	            anim4.SetBool("drise", true);	
                yield return new WaitForSeconds(1);
				GetComponent<AudioSource>().PlayOneShot (ralrania977, 3);
				yield return new WaitForSeconds(6);
			    vootspawn.SetActive(false);
				yield return new WaitForSeconds(1);
			    WHITEPICKUP.SetActive(true);
			    info.text = "TIP: The fragment is visible. Look around.";
       		    info.color=Color.white;	
				yield return new WaitForSeconds(1);
			    info.text = "";
       		    info.color=Color.white;	
			    vootspawn1.SetActive(true);
			    vootspawn1.transform.eulerAngles = new Vector3(0, 90, 0);
				vootspawn1.transform.position = new Vector3(-35.257f, 0.318f, 33.214f);
	            anim5.SetBool("hunk", true);	
       		    GetComponent<AudioSource>().PlayOneShot (beast2, 3);
	            anim5.SetBool("attack", true);	
       		    GetComponent<AudioSource>().PlayOneShot (beast3, 3);
				WHITEcollider6.transform.position = new Vector3(-33.17f, 0.23f, 33.29f);
				}
}
 
 void OnTriggerExit(Collider other){
            if(other.name =="white COLLIDER flower burn 2"){
			// WHITEcollider1 and WHITEcollider2 go to one shared point. WHITEcollider1 is moved
			// nowhere else in this script.
			WHITEcollider1.transform.position = new Vector3(-30.56f, -16, 30.81f);
			WHITEcollider2.transform.position = new Vector3(-30.56f, -16, 30.81f);
			}
            if(other.name =="whiteCOLLIDERCoffin1"){
			Destroy(WHITEcollider4);
			}
            if(other.name =="whiteCOLLIDERCoffin2"){
			Destroy(WHITEcollider5);
			}
}
}
