/*
 * Runs a scripted horror sequence from the player's trigger contacts. Each collider the player
 * enters or leaves is matched by name and runs its own step: a yellow prompt in info, one-shot
 * clips on the required AudioSource, Animator bools, and objects moved, shown, hidden or
 * destroyed. Both trigger handlers return IEnumerator, so Unity runs them as coroutines, and each
 * wait delays only the rest of that one call. Start hides the phone objects and gameobj1, and
 * later steps reveal them. Player health is the static HealthEnemyJS.playerHealth, which the
 * dead-body contact lowers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class HorrorEventController : MonoBehaviour {
	public GameObject phonecolusion1;
	public GameObject phonecolusion2;
	public GameObject phonetrigger1;
	public GameObject phonetrigger2;
	public AudioClip ralrania1;
	public AudioClip ralrania2;
	public AudioClip ralrania3;
	public AudioClip ralrania4;
	public AudioClip ralrania5;
	public AudioClip ralrania6;
	public GameObject handprint1;
	public GameObject bloodsplat1;
	public AudioClip explode;
	public AudioClip footsteponblood;
	public AudioClip breathing;
	public AudioClip heartbeat;
	public AudioClip vootgrowl;
	public AudioClip vootgoaway;
	public AudioClip vootmsgSound;
	public AudioClip bluetriggeronsound;
	public AudioClip deadaudio;
	public AudioClip girlscream;
	public AudioClip particleFX;
	public AudioClip particleFX2;
	public Text info;
	public GameObject cross;
	public GameObject vootspawn1;
	public GameObject yellowPICSspawn;
	public GameObject yellowPIC2;
	public GameObject note4;
	public GameObject note2;
	public GameObject jumpscare;
	public GameObject deadbody;
	public GameObject footstep;
	public GameObject YellowcolliderENABLE;
	public GameObject yellowcolliderON;
	public GameObject yellowdoor;
	public GameObject yellowfootstep;
	public GameObject yellowvutkil;
	public GameObject yellowautopsy;
	public GameObject yellowautopsyactive;
	public GameObject inbetween;
	public GameObject timer1;
	public Text timer2;
	public GameObject gameobj1;
	public GameObject deadmsg;
	public float healthreduce;
	public GameObject vanishfx;
	public GameObject vanishfx2;
	public Animator anim1;
	public Animator anim2;
	public Animator anim3;
	public Animator anim4;
	public Animator animhunker;
	public Animation animation;
	
	public virtual void  Start (){
		// The fallbacks look only on this same object, so any unassigned Text fields share the one
		// Text found here, and any unassigned animator fields share the one Animator.
		if (info == null) info = (Text)GetComponent("Text");
		if (timer2 == null) timer2 = (Text)GetComponent("Text");
		if (anim1 == null) anim1 = (Animator)GetComponent("Animator");
		if (anim2 == null) anim2 = (Animator)GetComponent("Animator");
		if (anim3 == null) anim3 = (Animator)GetComponent("Animator");
		if (anim4 == null) anim4 = (Animator)GetComponent("Animator");
		// HealthKill must be on this object, or GetComponent yields null and this line throws
		// before the objects below are hidden.
		GetComponent<HealthKill>().enabled = false;
		// The phone objects stay hidden until the yellowvutkiller entry activates phonetrigger1
		// and both phonecolusion objects.
		phonecolusion1.SetActive (false);
		phonecolusion2.SetActive (false);
		phonetrigger1.SetActive (false);
		phonetrigger2.SetActive (false);
		gameobj1.SetActive (false);
		vanishfx2.SetActive (false);
		
	}
	public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
		if(other.name == "yellowpictureSPAWN"){
			info.text = "LOOK DOWN! YES, AT YOUR FEET.";
			info.color = Color.yellow;
			yield return new WaitForSeconds (3);
			info.text = string.Empty;
			info.color = Color.yellow;
			Destroy (cross);   
		}
		if(other.name == "yellowautopsyon"){
			info.text = "MOVE SLOW AND EXPLORE.";
			info.color = Color.yellow;
			yield return new WaitForSeconds (2);
			info.text = string.Empty;
			GetComponent<AudioSource>().PlayOneShot(ralrania3,1);
			yellowautopsy.transform.position = new Vector3(-27.09f,0.32f,51.48f);
			yellowautopsyactive.transform.position = new Vector3(-31.97f,-3,37.97f);
		}
		if(other.name == "deadbody MESH"){
			// The float result is truncated back to int: with health 10 and healthreduce 2.5 the
			// result is 7.5, which is stored as 7.
			HealthEnemyJS.playerHealth = (int)(HealthEnemyJS.playerHealth - healthreduce);
			GetComponent<AudioSource>().PlayOneShot(breathing, 2);
			GetComponent<AudioSource>().PlayOneShot(heartbeat, 1);
		}
		// Runs on every trigger entry, whatever the name, and after any wait in an earlier branch;
		// for yellowpictureSPAWN that is 3 seconds late. Health of 1 or less is clamped to 0 and
		// deadmsg moves to the world origin.
		if(HealthEnemyJS.playerHealth <= 1){
			HealthEnemyJS.playerHealth = 0;
			deadmsg.transform.position = new Vector3(0,0,0);
		}
		if(other.name == "yellowautosy"){
			info.text = "IT'S ALIVE!";
			info.color = Color.yellow;
			// Once anim4 is destroyed at the end of this branch, Unity's null comparison makes
			// this check false, so a repeat entry skips the animation.
			if (anim4 != null) anim4.SetBool("movebody", true);
			GetComponent<AudioSource>().PlayOneShot(deadaudio, 1);
			GetComponent<AudioSource>().PlayOneShot(girlscream, 0.5f);
			yield return new WaitForSeconds (2);
			GetComponent<AudioSource>().PlayOneShot(ralrania1, 6);
			info.text = "DON'T GO VERY NEAR OF IT.";
			info.color = Color.yellow;
			yield return new WaitForSeconds (3);
			info.text = string.Empty;
			info.color = Color.yellow;
			YellowcolliderENABLE.transform.position = new Vector3(-23.37f,0.32f,39.2f);
			yield return new WaitForSeconds (4);
			vanishfx2.SetActive(true);
			vanishfx2.GetComponent<ParticleSystem>().Play();
			GetComponent<AudioSource>().PlayOneShot(particleFX, 3);
			Destroy(deadbody);
			// Removes only the Animator component, not its GameObject, and the guarded SetBool in
			// the exit handler is skipped from then on.
			Destroy(anim4);
		}
		if(other.name == "yellowvootspawn1begin"){
			info.text = "SOMETHING TERRIBLE HAPPENED!";
			yield return new WaitForSeconds (2);
			info.text = string.Empty;
			info.color = Color.yellow;
			vootspawn1.SetActive (true);
			GetComponent<AudioSource>().PlayOneShot(ralrania2,1);
			vootspawn1.transform.position = new Vector3(-25.9f,0.4f,51.55f);
			yellowdoor.transform.position = new Vector3(-31.87f,0.32f,46.83f);
			note2.SetActive (true);
			// gameobj1 is switched on by the yellowdoor3open entry, and off here and on leaving
			// yellowfootsteptrigger.
			gameobj1.SetActive (false);
		}
		if(other.name == "yellowdoor3open"){
			info.text = "YOU NEED TO GO IN";
			info.color = Color.yellow;
			GetComponent<AudioSource>().PlayOneShot(ralrania4,1);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound, 1);
			gameobj1.SetActive (true);
			anim2.SetBool("dooropen", true);
			anim2.SetBool("doorclose", false);
			vootspawn1.transform.position = new Vector3(-25.9f,0.4f,51.55f);
			anim1.SetBool("goaway", false);
			anim1.SetBool("lookat", false);
			anim1.SetBool("eating", true);
			anim1.SetBool("standstill", false);
			yellowcolliderON.transform.position = new Vector3(-27.09f,0.32f,51.48f);
			yellowPIC2.SetActive (true);
			info.text = string.Empty;
		}
		if(other.name == "yellowvootspawn1"){
			timer1.SetActive (true);
			info.text = "YOU HAVE ONLY          SECONDS TO GET OUT!";
			info.color = Color.yellow;
			// The source holds one clip, so the second clip and Play replace the first, and
			// heartbeat is what loops. Breathing and heartbeat are also layered as one-shots
			// below, and the yellowvutkiller steps stop the loop.
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = breathing;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Play();
			GetComponent<AudioSource>().PlayOneShot(breathing, 2);
			GetComponent<AudioSource>().PlayOneShot(heartbeat, 1);
			GetComponent<AudioSource>().PlayOneShot(vootmsgSound, 1);
			anim1.SetBool("goaway", false);
			anim1.SetBool("lookat", true);
			anim1.SetBool("eating", false);
			anim1.SetBool("standstill", true);
			// Rotate is applied once and scaled by this frame's deltaTime, so the turn depends on
			// frame rate: at 0.02 s per frame it is -60 degrees about y.
			vootspawn1.transform.Rotate(new Vector3(0,-3000,0) * Time.deltaTime);
			vootspawn1.transform.position = new Vector3(-24.04f,0.4f,54.83f);
			GetComponent<AudioSource>().PlayOneShot(ralrania5,9);
			yield return new WaitForSeconds (6);
			vanishfx.SetActive(true);
			vanishfx.transform.position = new Vector3(-24.04f,2.57f,54.83f);
			vanishfx.GetComponent<ParticleSystem>().Play();
			GetComponent<AudioSource>().PlayOneShot(particleFX, 3);
			yield return new WaitForSeconds (1);
			// After the 6 and 1 second waits, the creature drops to y -40 and the door and
			// collider to y -3, while yellowvutkil rises to the 0.32 height the other placements
			// use.
			vootspawn1.transform.position = new Vector3(-25.9f, -40,51.55f);
			yellowdoor.transform.position = new Vector3(-30.37f,-3,46.98f);
			yellowcolliderON.transform.position = new Vector3(-24.96f,-3,53.66f);
			yellowvutkil.transform.position = new Vector3(-28.72f,0.32f,46.93f);
			jumpscare.SetActive(true);
		}
		if(other.name == "yellowvutkiller"){
			yellowfootstep.transform.position =new Vector3(-23.42f,0.32f,44.5f);
			// Ends the countdown display that the yellowvootspawn1 entry showed by activating
			// timer1, destroying both the object and the timer2 Text component.
			timer1.SetActive(false);  
			Destroy(timer1);
			Destroy(timer2);
			info.text = "RELAX YOU ARE SAFE NOW!";
			yield return new WaitForSeconds (2);
			info.text = string.Empty;
			// Stop ends the looping heartbeat started at yellowvootspawn1, and loop is then
			// cleared so that a later Play does not repeat.
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(ralrania5,9);
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().loop = false;
			note4.SetActive (true);
			// Reveals the phone objects hidden in Start, except phonetrigger2, which stays off.
			phonetrigger1.SetActive (true);
			phonecolusion1.SetActive (true);
			phonecolusion2.SetActive (true);
			phonetrigger2.SetActive (false);
		}
		if(other.name == "yellowfootsteptrigger"){
			info.text = "WATCH OUT!";
			info.color = Color.yellow;
			// Another one-off turn scaled by frame rate: 8000 × 0.02 gives 160 degrees at 50
			// frames per second.
			vootspawn1.transform.Rotate(new Vector3(0,8000,0) * Time.deltaTime);
			vootspawn1.transform.position = new Vector3(-23.39f,0.28f,42);
			anim1.SetBool("goaway", true);
			anim1.SetBool("lookat", false);
			anim1.SetBool("eating", false);
			GetComponent<AudioSource>().PlayOneShot (vootgoaway,9);
			GetComponent<AudioSource>().PlayOneShot (ralrania6,8);
			yield return new WaitForSeconds (2);
			vanishfx.transform.position = new Vector3(-23.39f,2.57f,42);
			vanishfx.GetComponent<ParticleSystem>().Play();
			GetComponent<AudioSource>().PlayOneShot(particleFX, 3);
			bloodsplat1.SetActive(true);
			bloodsplat1.transform.position =new Vector3(-32.53f,32.22f,36.64f);
			GetComponent<AudioSource>().PlayOneShot(explode, 3);
			// vootspawn1 is destroyed here, so the other steps that move or activate it expect to
			// run before this one.
			Destroy(vootspawn1);
			info.text = string.Empty;
			footstep.SetActive(true);
			footstep.transform.position = new Vector3(-22.79f,0.333f,38.67f);
			GetComponent<AudioSource>().PlayOneShot(footsteponblood, 5);
			anim3.SetBool("pause", false);
			anim3.SetBool("footstep", true);
			anim3.SetBool("allstep", true);
			GetComponent<AudioSource>().PlayOneShot(breathing, 5);
			// The longest wait: 35 seconds after the footstep animation starts, footstep is
			// lowered to y -4 and the effect and blood objects are destroyed.
			yield return new WaitForSeconds (35);
			footstep.transform.position = new Vector3(-22.79f,-4,41.78f);
			Destroy(vanishfx);
			Destroy(bloodsplat1);
		}
	}
	/// <summary>
	/// Also a coroutine, separate from any enter coroutine still waiting. Leaving
	/// yellowfootsteptrigger within its enter step's 2-second wait runs both at once, and both
	/// write and clear info.
	/// </summary>
	public virtual IEnumerator  OnTriggerExit ( Collider other  ){
		if(other.name == "yellowpictureSPAWN"){
			Destroy (yellowPICSspawn);
		}
		if(other.name == "yellowautopsyon"){
			// Repeats the position the enter step already set, keeping yellowautopsyactive at y
			// -3.
			yellowautopsyactive.transform.position = new Vector3(-31.97f,-3,37.97f);
		}
		if(other.name == "yellowautosy"){
			info.text = string.Empty;
			if (anim4 != null) anim4.SetBool("staticbody", true);
			yellowautopsy.transform.position = new Vector3(-27.09f,-3,51.48f);
		}
		if(other.name == "yellowdoor3open"){
			// Lowers vootspawn1 to y -30 on leaving, down from the 0.4 height the yellowdoor3open
			// entry gave it.
			vootspawn1.transform.position = new Vector3(-25.9f, -30,51.55f);
		}
		if(other.name == "yellowvutkiller"){
			yellowvutkil.transform.position = new Vector3(-28.72f,-3,46.93f);
			GetComponent<AudioSource>().loop = false;
			GetComponent<AudioSource>().clip = heartbeat;
			GetComponent<AudioSource>().Stop();
		}
		if(other.name == "yellowfootsteptrigger"){
			info.text = "FOOTSTEPS!";
			info.color = Color.yellow;
			yield return new WaitForSeconds (2);
			info.text = string.Empty;
			inbetween.transform.position = new Vector3(-30.49f,0.23f,30.31f);
			gameobj1.SetActive (false);
			handprint1.SetActive (true);
		}
	}
}
