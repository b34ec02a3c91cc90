/*
 * Scripts the purple corridor sequence through named triggers. Start hides the creatures, pickup,
 * phone corridor and note, and removes phonetrigger2. Entering purplevootspawn1begin,
 * purpledragdead and purplecrawlbegin each plays stacked sounds, changes the hint text and shows
 * or moves creatures. Each step also raises a purplecollider object to y=0.32 at a fixed spot.
 * Leaving purpledragdead or purplecrawlbegin sinks a collider to y=-6 at the same x and z, so
 * raised colliders become reachable and sunk ones drop out of the player's path.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]  
[RequireComponent (typeof(AudioSource))]
public class PurpleCorridorTrigger : MonoBehaviour {
    

	 public GameObject jumpscare;
  
  
    public AudioClip breathing;
    public AudioClip sudden;
    public AudioClip impact;
    public AudioClip hichcock;
    public AudioClip heartbeat;
    public AudioClip maggot;
    public AudioClip ralrania875;
    public AudioClip ralrania876;
    public AudioClip ralrania877;
    public AudioClip ralrania878;
    public AudioClip bloodout;
    public AudioClip Greentriggeronsound;
    public AudioClip bathroom;
    public AudioClip Chuthulu;
    

    public GameObject phonetrigger2;
    public GameObject radio;
    public Text info;
    public GameObject phonecorridor;
    public GameObject note;
    
    /// <summary>
    /// Creature objects toggled and placed by the corridor steps.
    /// </summary>
    public GameObject vootspawn1;
    public GameObject vootspawn2;
    public GameObject vootspawn3;
    public GameObject vootspawn4;
    public GameObject vootspawn5;

    /// <summary>
    /// Objects switched off when purpledragdead is entered.
    /// </summary>
    public GameObject inactive1;
    public GameObject inactive2;
    public GameObject inactive3;
    public GameObject inactive4;

    public GameObject foorprint1;

    /// <summary>
    /// Trigger objects raised into reach or sunk out of it by position instead of being disabled.
    /// </summary>
    public GameObject purplecollider1;
    public GameObject purplecollider2;
    public GameObject purplecollider3;
    public GameObject purplecollider4;
    public GameObject purplecollider5;
    public GameObject purplecollider6;
    public GameObject PurplePICKUP;
    public GameObject Environment;
    public GameObject Environment2;
    public GameObject Environment3;
    public ScriptableObject vootai;
    public GameObject waternormal;
    public GameObject watervoot;
    public GameObject atoypsedooropen;
    public Animator anim1;
    public Animator anim2;
    public Animation animation;

    public  float duration;
    /// <summary>
    /// The constructor sets 0.5, but a value saved on the component in the scene replaces it, since
    /// the field is public.
    /// </summary>
    public PurpleCorridorTrigger()
    {
        duration = 0.5f;
    }

	 /// <summary>
	 /// Hides the creatures, pickup, phone corridor and note when the scene starts.
	 /// </summary>
	 public void Start () {
        
        vootspawn1.SetActive(false);
        vootspawn2.SetActive(false);
        PurplePICKUP.SetActive(false);
        phonecorridor.SetActive(false);
        vootspawn3.SetActive(false);
        note.SetActive(false);
		jumpscare.SetActive(true);
        // Removes phonetrigger2 as soon as this scene starts.
        Destroy(phonetrigger2);
      
	}
	
	 public IEnumerator OnTriggerEnter(Collider other) {

        if (other.name == "purplevootspawn1begin")

        {
            vootspawn1.SetActive(true);
            
            info.text = "23134 remember the codex";
            info.color = Color.cyan;
            
            // PlayOneShot calls on one AudioSource layer, so clips started in the same frame play
            // together.
            GetComponent<AudioSource>().PlayOneShot(Greentriggeronsound, 1);
           

            // Raises purplecollider1 to y=0.32; leaving purpledragdead sinks it back to y=-6 at
            // the same x and z.
            purplecollider1.transform.position = new Vector3(-31.42f, 0.32f, 39.47f);
            note.SetActive(true);
           GetComponent<AudioSource>().PlayOneShot(ralrania876, 1);
        }
        if (other.name == "purpledragdead")
        {
            info.text = "TIP:Walk Slow";
            info.color = Color.cyan;
            inactive1.SetActive(false);
            inactive2.SetActive(false);
            inactive3.SetActive(false);
            inactive4.SetActive(false);

            GetComponent<AudioSource>().PlayOneShot(ralrania875, 1);
            GetComponent<AudioSource>().PlayOneShot(maggot, 1);
            GetComponent<AudioSource>().PlayOneShot(heartbeat, 1);

            GetComponent<AudioSource>().PlayOneShot(Greentriggeronsound, 1);
            vootspawn1.SetActive(true);
            // Creature 1 shows the deaddrag animation for 7 seconds, then hides. The same sound
            // stack then replays and the pickup appears.
            anim1.SetBool("deaddrag", true);
            yield return new WaitForSeconds(7);
            vootspawn1.SetActive(false);

            GetComponent<AudioSource>().PlayOneShot(ralrania875, 1);
            GetComponent<AudioSource>().PlayOneShot(maggot, 1);
            GetComponent<AudioSource>().PlayOneShot(heartbeat, 1);
            GetComponent<AudioSource>().PlayOneShot(Greentriggeronsound, 1);
            PurplePICKUP.SetActive(true);
            // Raises purplecollider2 at (-32.09, 0.32, 46.37); leaving purplecrawlbegin sinks it
            // to y=-6 there.
            purplecollider2.transform.position = new Vector3(-32.09f, 0.32f, 46.37f);
        }
        if (other.name == "purplecrawlbegin")
        {
            GetComponent<AudioSource>().PlayOneShot(sudden, 1);
            GetComponent<AudioSource>().PlayOneShot(impact, 1);
            GetComponent<AudioSource>().PlayOneShot(hichcock, 0.7f);
            // Moves the radio far from the play area instead of disabling it.
            this.radio.transform.position = new Vector3(-1200f,0,1200);
            info.text = "Slow but deadly TIP: Be brave!";
            info.color = Color.cyan;
            phonecorridor.SetActive(true);
            vootspawn3.SetActive(true);
            vootspawn3.transform.position = new Vector3(-31.98f, 1.89f, 37.51f);
           
            vootspawn1.SetActive(false);
            vootspawn2.SetActive(true);

            GetComponent<AudioSource>().PlayOneShot(maggot, 1);

            // A volume scale of 4 makes this clip four times the source volume.
            GetComponent<AudioSource>().PlayOneShot(ralrania878, 4);
            anim2.SetBool("sloth", true);
            // Creature 2 is turned to yaw -90 and placed before its sloth animation plays.
            vootspawn2.transform.eulerAngles = new Vector3(0, -90, 0);
            vootspawn2.transform.position = new Vector3(-20.8f, -0.55f, 47.24f);
            anim2.SetBool("sloth", true);
            GetComponent<AudioSource>().PlayOneShot(Greentriggeronsound, 1);

            // Purplecollider3 is raised to the same spot as purplecollider2 on entry;
            // purplecollider2 is sunk on exit.
            purplecollider3.transform.position = new Vector3(-32.09f, 0.32f, 46.37f);
            GetComponent<AudioSource>().PlayOneShot(ralrania876, 1);
        }


    }
    
    public void OnTriggerExit(Collider other)
    {
        if (other.name == "purpledragdead") purplecollider1.transform.position = new Vector3(-31.42f, -6, 39.47f);
        if (other.name == "purplecrawlbegin") purplecollider2.transform.position = new Vector3(-32.09f, -6, 46.37f);

    }
}
