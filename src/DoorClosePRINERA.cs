/*
 * Drives door Animators and the player's position from trigger contacts on this object, choosing
 * what to do by the other collider's GameObject name. Open triggers set an Animator's dooropen
 * bool and clear doorclose and backtoidle, and close triggers mostly do the reverse; each branch
 * plays its clip on this object's AudioSource. The loop triggers place playerloop at fixed
 * coordinates. loop11 and loop21 also open doors, wait one second inside the coroutine, then set
 * backtoidle before moving the player. Some names reach the same Animator, such as doorclose3 and
 * doorclose33 for anim3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every branch plays a clip through GetComponent&lt;AudioSource&gt;(), so Unity adds an
/// AudioSource when this component is added.
/// </summary>
[RequireComponent(typeof(AudioSource))]
[System.Serializable]
    public class DoorClosePRINERA : MonoBehaviour
    {
	//SOUNDS
    public AudioClip dooropenSound;
    public AudioClip doorcloseSound;
    /// <summary>
    /// Played only by the loop branches, at volume scale 3 rather than the 0.33 used for the door
    /// clips.
    /// </summary>
    public AudioClip doormsgSound;
	
	//TEXT
    public Text info;
	
	//DO NEED TO SET INSPECTOR
	public GameObject playerloop;
	/// <summary>
	/// Activated and placed only by the loop11 branch.
	/// </summary>
	public GameObject setCoffin;
	
	//DOOR ANIMATIONS
	public Animator anim;
	/// <summary>
	/// Each trigger name below picks one or more of these fields, so the Inspector assignment
	/// decides which scene door moves.
	/// </summary>
	public Animator anim2;
	public Animator anim3;
	public Animator anim4;
	public Animator anim5;
	public Animator anim6;
	public Animator anim7;
	public Animator anim8;
	public Animator anim9;
	public Animator anim10;
	public Animator anim11;
	public Animator anim12;

	public Animation animation;
 
    /// <summary>
    /// Fills info and each Animator field from components on this same GameObject, replacing
    /// whatever the Inspector set, then clears the three door bools on anim.
    /// </summary>
    public void start()
	{
        info = GetComponent<Text> ();
		anim = GetComponent<Animator>();
		anim2 = GetComponent<Animator>();
		anim3 = GetComponent<Animator>();
		anim4 = GetComponent<Animator>();
		anim5 = GetComponent<Animator>();
		anim6 = GetComponent<Animator>();
		anim7 = GetComponent<Animator>();
		anim8 = GetComponent<Animator>();
		anim9 = GetComponent<Animator>();
		anim10 = GetComponent<Animator>();
		anim11 = GetComponent<Animator>();
		anim12 = GetComponent<Animator>();
		
		anim.SetBool ("dooropen", false);
		anim.SetBool ("doorclose", false);
		anim.SetBool ("backtoidle", false);
    }
 
    /// <summary>
    /// Returning IEnumerator lets Unity run this handler as a coroutine, which the loop11 and
    /// loop21 branches need for WaitForSeconds. The checks are separate ifs, but the names all
    /// differ, so at most one branch matches a given collider.
    /// </summary>
    public IEnumerator OnTriggerEnter (Collider other) {
 
        // Setting dooropen while clearing doorclose and backtoidle leaves exactly one of the three
        // flags true on this Animator.
        if (other.name == "dooropen2"){
			anim2.SetBool ("dooropen", true);
			anim2.SetBool ("doorclose", false);
			anim2.SetBool ("backtoidle", false);
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }

        if (other.name == "dooropen3"){
			anim3.SetBool ("dooropen", true);
			anim3.SetBool ("doorclose", false);
			anim3.SetBool ("backtoidle", false);
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }
 
        if (other.name == "dooropen4"){
			anim4.SetBool ("dooropen", true);
			anim4.SetBool ("doorclose", false);
			anim4.SetBool ("backtoidle", false);
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }
		
        if (other.name == "dooropen5"){
			anim5.SetBool ("dooropen", true);
			anim5.SetBool ("doorclose", false);
			anim5.SetBool ("backtoidle", false);
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }
		
        if (other.name == "dooropen6"){
			anim6.SetBool ("dooropen", true);
			anim6.SetBool ("doorclose", false);
			anim6.SetBool ("backtoidle", false);
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }
		
        // Besides opening anim7, this hit empties the info text and opens anim in the same step.
        if (other.name == "dooropen7"){
			anim7.SetBool ("dooropen", true);
			anim7.SetBool ("doorclose", false);
			anim7.SetBool ("backtoidle", false);
			
			info.text = "";
			
			//NORDARA
			anim.SetBool ("dooropen", true);
			anim.SetBool ("doorclose", false);
			anim.SetBool ("backtoidle", false);
			
            GetComponent<AudioSource>().PlayOneShot(dooropenSound, 0.33F);
        }
 
        // Closes anim and anim7 fully, but on anim4 sets only doorclose and leaves its other two
        // flags as they were.
        if (other.name == "doorclose1"){
			anim.SetBool ("doorclose", true);
			anim.SetBool ("dooropen", false);
			anim.SetBool ("backtoidle", true);
			anim7.SetBool ("doorclose", true);
			anim7.SetBool ("dooropen", false);
			anim7.SetBool ("backtoidle", true);
			anim4.SetBool ("doorclose", true);
			GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
		
        if (other.name == "doorclose2"){
			anim2.SetBool ("doorclose", true);
			anim2.SetBool ("dooropen", false);
			anim2.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        if (other.name == "doorclose3"){
			anim3.SetBool ("doorclose", true);
			anim3.SetBool ("dooropen", false);
			anim3.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        // Same effect on anim3 as doorclose3, so either trigger object can close it.
        if (other.name == "doorclose33"){
			anim3.SetBool ("doorclose", true);
			anim3.SetBool ("dooropen", false);
			anim3.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        if (other.name == "doorclose4"){
			anim4.SetBool ("doorclose", true);
			anim4.SetBool ("dooropen", false);
			anim4.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        if (other.name == "doorclose44"){
			anim4.SetBool ("doorclose", true);
			anim4.SetBool ("dooropen", false);
			anim4.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        if (other.name == "doorclose5"){
			anim5.SetBool ("doorclose", true);
			anim5.SetBool ("dooropen", false);
			anim5.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        if (other.name == "doorclose6"){
			anim6.SetBool ("doorclose", true);
			anim6.SetBool ("dooropen", false);
			anim6.SetBool ("backtoidle", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
        // Only plays the close sound; anim7's flags change through doorclose77 and doorclose1.
        if (other.name == "doorclose7"){
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }
		
        if (other.name == "doorclose77"){
			anim7.SetBool ("doorclose", true);
            GetComponent<AudioSource>().PlayOneShot(doorcloseSound, 0.33F);
        }

        // The 9000 degrees per second is scaled by one frame's deltaTime, since the handler runs
        // once per entry, and the player then goes to fixed coordinates.
        if (other.name == "loop"){
            playerloop.transform.Rotate(new Vector3(0,9000,0) * Time.deltaTime, Space.World);
            playerloop.transform.position = new Vector3(-29.810f, 1.1f, 28.370f);
            GetComponent<AudioSource>().PlayOneShot(doormsgSound, 3);
        }
        if (other.name == "loop2"){
            playerloop.transform.Rotate(new Vector3(0,9000,0) * Time.deltaTime, Space.World);
            playerloop.transform.position = new Vector3(-23.430f, 1.1f, 37.400f);
            GetComponent<AudioSource>().PlayOneShot(doormsgSound, 3);
        }
 
        // Opens anim4 and anim, then after the wait sets backtoidle on both while dooropen stays
        // true, shows setCoffin at a fixed spot and resets the player's rotation before moving it.
        if (other.name == "loop11"){
			anim4.SetBool ("dooropen", true);
            anim.SetBool("dooropen", true);
            // The rest of this branch runs a second later; Unity stops the coroutine if this
            // GameObject is deactivated or destroyed in the meantime.
            yield return new WaitForSeconds(1);
            anim4.SetBool("backtoidle", true);
            anim.SetBool("backtoidle", true);
            setCoffin.SetActive(true);
            setCoffin.transform.position = new Vector3(-25.80f, 1.27f, 35.80f);
            playerloop.transform.eulerAngles = new Vector3(0,0,0);
            playerloop.transform.position = new Vector3(-29.810f, 1.1f, 29.00f);
            GetComponent<AudioSource>().PlayOneShot(doormsgSound, 3);
            
        }
 
        // Follows loop11 with anim3 instead of anim4, leaves setCoffin alone and uses a slightly
        // different z for the player.
        if (other.name == "loop21"){
			anim3.SetBool ("dooropen", true);
            anim.SetBool("dooropen", true);
            yield return new WaitForSeconds(1);
			anim3.SetBool ("backtoidle", true);
            anim.SetBool("backtoidle", true);
            playerloop.transform.eulerAngles = new Vector3(0,0,0);
            playerloop.transform.position = new Vector3(-29.810f, 1.1f, 29.470f);
            GetComponent<AudioSource>().PlayOneShot(doormsgSound, 3);
        }
		
    }
 
 
    }
