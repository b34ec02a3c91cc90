/*
 * Runs a scripted scare sequence keyed on the names of trigger colliders this object enters and
 * leaves. It works by moving scene objects into or out of view, setting animator bools, writing
 * red text to info and layering one-shot clips on one AudioSource. Both handlers are coroutines,
 * so each call runs on its own, and the long pinkfinal sequence keeps going while later triggers
 * fire. The rockerkill branch lowers the static HealthEnemyJS.playerHealth and can show the death
 * panel. No branch checks which steps came before it.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
/*Main pink audio handler*/
[RequireComponent (typeof (AudioSource))]
public class PinkScareController : MonoBehaviour {
	/// <summary>
	/// Seconds held after each cry in the pinkfinal sequence.
	/// </summary>
	public float duration;
	/// <summary>
	/// Seconds between the jitter steps of the pinkfinal sequence.
	/// </summary>
	public float flick;
	public GameObject jumpscare;
	public GameObject vootspawn1;
	public GameObject vootspawnstand;
	public GameObject colliderDESTROY1;
	public GameObject colliderDESTROY2;
	public GameObject colliderDESTROY3;
	public GameObject colliderDESTROY4;
	public GameObject colliderON;
	public GameObject voothunker;
	public GameObject alertwin;
	public GameObject alertdeath;
	public GameObject handprint1;
	public GameObject mblur;
	public GameObject collider1;
	public GameObject collider2;
	public GameObject collider3;
	public GameObject collider4;
	public GameObject collider5;
	public GameObject colliderBLUEon;
	public GameObject gameobj1;
	public GameObject gameobj2;
	public GameObject bloodsplat;
	public GameObject PinkPIC2;
	public GameObject timer1;
	public GameObject Question3;
	public GameObject Question4;
	public GameObject Question5;
	public GameObject Question6;
	public Animator anim1;
	public Animator anim2;
	public Animator anim3;
	public AudioClip rocker;
	public AudioClip switchoff;
	public AudioClip vootcry;
	public AudioClip vootcry2;
	public AudioClip breathing;
	public AudioClip heartbeat;
	public AudioClip ralrania898;
	public AudioClip vootmsgSound;
	public AudioClip pinktriggeronsound;
	public AudioClip playerhurt;
	public AudioClip PlayerScream;
	public Animation animation;
	public UnityEngine.UI.Text info;
	public UnityEngine.UI.Text timer2;
	
	

	/// <summary>
	/// Unity serializes these fields, so values saved in the scene or prefab replace these defaults
	/// after construction.
	/// </summary>
	public PinkScareController (){
		duration= 0.1f;
		flick = 0.2f;
	}
	/// <summary>
	/// The texts and animators keep their Inspector values; only an empty one is taken from this
	/// object.
	/// </summary>
	public void  Start () {
		// The string form of GetComponent looks a component up by type name. info and timer2 fall
		// back to the same Text, and the three animators fall back to the same Animator.
		if (info == null) info = GetComponent ("Text")as UnityEngine.UI.Text;
		if (timer2 == null) timer2 = GetComponent ("Text")as UnityEngine.UI.Text;
		if (anim1 == null) anim1 = GetComponent ("Animator")as Animator;
		if (anim2 == null) anim2 = GetComponent ("Animator")as Animator;
		if (anim3 == null) anim3 = GetComponent ("Animator")as Animator;
		jumpscare.SetActive (true);
		// Expects a HealthKill component on this object and keeps it from updating until something
		// enables it again.
		GetComponent<HealthKill>().enabled = false;
		
		Destroy(gameobj1);
		// gameobj2 is lowered to y -3, the same spot the pinkvootspawn1begin branch uses, so it
		// ends up there in either order.
		gameobj2.transform.position = new Vector3(-22.79f, - 3, 41.78f);
		colliderBLUEon.transform.position= new Vector3 (-23.37f, 0.32f, 39.2f);
		
		
	}
	/// <summary>
	/// Unity runs a trigger message that returns IEnumerator as a coroutine, so the waits below
	/// pause only this call. Each if tests the name on its own, in source order.
	/// </summary>
	public IEnumerator  OnTriggerEnter (Collider other){

			if (other.name == "pinkvootspawn1begin") {
					info.text = "RED PHASE?";
					info.color = Color.red;
					// collider1 is raised to y 0.32 here. OnTriggerExit for pinkrocker lowers it
					// back to y -3 at the same x and z.
					collider1.transform.position = new Vector3(-32.01f, 0.32f, 39.56f);
					Destroy(gameobj1);
					Destroy(handprint1);
					gameobj2.transform.position = new Vector3(-22.79f, - 3, 41.78f);
				}
			// Shows vootspawn1 standing. OnTriggerExit for the same name switches it to pointing
			// and later parks it far away.
			if (other.name == "pinkyouthere") {
		
					info.text = "OH! THAT THING AGAIN!";
		info.color = Color.red;
					/*Sounds*/
					GetComponent<AudioSource>().PlayOneShot(heartbeat, 1);
					
					/*Spawn*/
					vootspawn1.SetActive (true);
					vootspawn1.transform.position= new Vector3(-23.64f, 0.3f, 46.85f);
					// stand and point are separate bools, so both are set here rather than relying
					// on earlier values.
					anim1.SetBool("stand", true);
					anim1.SetBool("point", false);
					GetComponent<AudioSource>().PlayOneShot(pinktriggeronsound, 3);
					GetComponent<AudioSource>().PlayOneShot(switchoff, 3);
				}	
			/*Door game*/	
			if (other.name == "pinkrocker") {
				info.text = "WALK SLOW.IT'S ROCKING";
				info.color = Color.red;
				// This branch and pinkrocker1 set all three rocker bools so that one state is on.
				// The exit for pinkrocker only sets rockeridol.
				anim2.SetBool("rockerrock", true);
				anim2.SetBool("rockeridol", false);
				anim2.SetBool("rockspin", false);
				// rocker loops as the source's main clip. The PlayOneShot calls below overlap it
				// without replacing it, and OnTriggerExit for pinkrocker ends the loop.
				GetComponent<AudioSource>().loop = true;
				GetComponent<AudioSource>().clip = rocker;
				GetComponent<AudioSource>().Play();
				/*Sound*/		
				
				GetComponent<AudioSource>().PlayOneShot(rocker, 1);
				GetComponent<AudioSource>().PlayOneShot(breathing, 4);
				GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
				// The far point (-230.64, -40, 460.85) parks vootspawn1 out of view while it stays
				// active. The pinkrocker1 branch and the pinkyouthere exit use the same point.
				vootspawn1.transform.position= new Vector3(-230.64f, -40, 460.85f);
					}	
			// Switches the rocker to spinning. The exit for pinkrocker1 then raises collider2 and
			// lowers collider3.
			if (other.name == "pinkrocker1") {
				info.text = "WATCH OUT!";
				info.color = Color.red;
				anim2.SetBool("rockspin", true);
				anim2.SetBool("rockerrock", false);
				anim2.SetBool("rockeridol", false);
			
				/*Sound*/		
				
				GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
					/*Place the marker*/
					vootspawn1.transform.position= new Vector3(-230.64f, -40, 460.85f);
					GetComponent<AudioSource>().PlayOneShot(heartbeat, 3);
				}	
			if(other.name == "rockerkill"){
					GetComponent<AudioSource>().PlayOneShot(switchoff, 3);
					Destroy (colliderDESTROY1);
		Destroy (colliderDESTROY2);
					// Destroy only takes effect at the end of the frame, so these two are first
					// moved to y -4000 to leave the play area at once.
					colliderDESTROY3.transform.position=  new Vector3(-32.3106f, -4000, -18.47764f);
					colliderDESTROY4.transform.position=  new Vector3(1.4f, -4000, -17.3f);
					Destroy (colliderDESTROY3);
					Destroy (colliderDESTROY4);
					GetComponent<AudioSource>().PlayOneShot(playerhurt, 3);	
					HealthEnemyJS.playerHealth = HealthEnemyJS.playerHealth- 10;
					// The hit takes 10 from the shared static health. Any value of 14 or less ends
					// at 4 or below and is clamped to 0. For example, 100 becomes 90 and nothing
					// else happens, while 12 becomes 2 and then 0.
					if (HealthEnemyJS.playerHealth <= 4){
						HealthEnemyJS.playerHealth = 0;
						// The panels are swapped by position. RoomResetter.reset_room moves both
						// away again and restores health to 100.
						alertwin.transform.position= new Vector3(0, 4500, 0);
						alertdeath.transform.position= new Vector3(0, 0, 0);
						GetComponent<AudioSource>().PlayOneShot(PlayerScream, 4);
		
					}
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);	
					bloodsplat.SetActive (true);
					yield return new WaitForSeconds(1);
					// bloodsplat shows for one second and is then moved to y -40000 rather than
					// deactivated. A later SetActive(true) alone therefore leaves it out of sight.
					bloodsplat.transform.position= new Vector3(0, -40000, 0);
				}
			
			/*Final Game*/	
			
				if (other.name == "pinkfinal") {
					// vootspawn1 jitters at four spots with z at 38.06, 40.31, 42.68 and 44.78,
					// moving 0.1 and 0.2 units either side in x. It cries after each of the first
					// three spots and takes the gola pose for the last.
					vootspawn1.SetActive (true);
					anim1.SetBool("stand", false);
					anim1.SetBool("point", false);
					anim1.SetBool("gola", false);
					anim1.SetBool("attackpointer", true);
					vootspawn1.transform.eulerAngles= new Vector3(0, 0, 0);
					vootspawn1.transform.position= new Vector3(-23.32f, 0.3f, 38.06f);
					
					// Timing with the defaults: each of the first three spots has four flick waits
					// plus one duration wait, 0.8 + 0.1 = 0.9 s. The last spot has five flicks
					// (1.0 s), then two one-second waits, so the sequence runs about 5.7 s.
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.22f, 0.3f, 38.06f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.42f, 0.3f, 38.06f);
					
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.12f, 0.3f, 38.06f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.52f, 0.3f, 38.06f);
					
					
					// vootcry and switchoff overlap as one-shots on the same source. The next two
					// spots end the same way.
					GetComponent<AudioSource>().PlayOneShot(vootcry, 4);
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
					yield return new WaitForSeconds(duration);
					vootspawn1.transform.position= new Vector3(-22.77f, 0.3f, 40.31f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-22.66f, 0.3f, 40.31f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-22.87f, 0.3f, 40.31f);
					
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-22.56f, 0.3f, 40.31f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-22.97f, 0.3f, 40.31f);
					
					GetComponent<AudioSource>().PlayOneShot(vootcry, 4);
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
					
					yield return new WaitForSeconds(duration);
					vootspawn1.transform.position= new Vector3(-23.82f, 0.3f, 42.68f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.72f, 0.3f, 42.68f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.92f, 0.3f, 42.68f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.62f, 0.3f, 42.68f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-24.02f, 0.3f, 42.68f);
					
					GetComponent<AudioSource>().PlayOneShot(vootcry, 4);
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
					yield return new WaitForSeconds(duration);
					
					// The fourth spot uses the gola pose instead of attackpointer, takes one extra
					// jitter step and ends with vootcry2.
					anim1.SetBool("stand", false);
					anim1.SetBool("point", false);
					anim1.SetBool("gola", true);
					anim1.SetBool("attackpointer", false);
					
					
					vootspawn1.transform.position= new Vector3(-23.37f, 0.3f, 44.78f);
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.27f, 0.3f, 44.78f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.47f, 0.3f, 44.78f);
					
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.17f, 0.3f, 44.78f);
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.57f, 0.3f, 44.78f);
					
					
					yield return new WaitForSeconds(flick);
					vootspawn1.transform.position= new Vector3(-23.07f, 0.3f, 44.78f);
				
					GetComponent<AudioSource>().PlayOneShot(vootcry2, 4);
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
						
						yield return new WaitForSeconds(1);
						// vootspawn1 is deactivated and parked at x 37. voothunker, in anim3's
						// hunker pose, shows in its place for one second.
						vootspawn1.SetActive (false);
						vootspawn1.transform.position= new Vector3(37, 0.3f, 46.85f);
						voothunker.SetActive(true);
						anim3.SetBool("hunker", true);
						GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
						GetComponent<AudioSource>().PlayOneShot(vootcry, 4);
						GetComponent<AudioSource>().PlayOneShot(vootcry2, 4);
						
						yield return new WaitForSeconds(1);
						voothunker.SetActive(false);
						
						
						// PinkPIC2 appears only after the whole sequence. The pinkfinal exit shows
						// its message three seconds after leaving, which can fall while this
						// sequence still runs.
						PinkPIC2.SetActive (true);
			
			
					}
			}//Void OnTriggerEnter end
	
	
	
	/// <summary>
	/// Also a coroutine. Each exit branch repositions the colliders that set up the next step.
	/// </summary>
	public IEnumerator  OnTriggerExit ( Collider other  ){
			if (other.name == "pinkyouthere") {
					info.text = "DID HE JUST POINTED AT YOU?";
					info.color = Color.red;
					anim1.SetBool("stand", false);
					anim1.SetBool("point", true);
					/*Sound*/
					GetComponent<AudioSource>().PlayOneShot(vootcry, 3);
					/*Place the marker*/
					yield return new WaitForSeconds(4);
					// Four seconds after the cry, vootspawn1 is parked far away, collider2 goes
					// down to y -3 and collider4 comes up to y 0.67.
					GetComponent<AudioSource>().PlayOneShot(switchoff, 1);
					vootspawn1.transform.position= new Vector3(-230.64f, -40, 460.85f);
					collider2.transform.position= new Vector3(-29.06f, -3, 46.98f);
					collider4.transform.position= new Vector3(-23.29f, 0.67f, 46.55f);
			}
			
			if (other.name == "pinkrocker") {
				info.text = "WAIT! PREPARE FOR SOME HEALTH LOSS.";
				info.color = Color.red;
				
				/*Sound*/
				GetComponent<AudioSource>().loop = false;
				GetComponent<AudioSource>().clip = rocker;
				GetComponent<AudioSource>().Stop();
				anim2.SetBool("rockeridol", true);
				collider1.transform.position= new Vector3(-32.01f, -3, 39.56f);
				collider3.transform.position= new Vector3(-32.01f, 0.23f, 41.84f);
				
		
				
			}
			/*Ending Game*/
			if (other.name == "pinkrocker1") {
			
			info.text = "GO SLOW FOR THE NEXT TURN.";
				info.color = Color.red;
				
				
				/*Spawn Cubes*/
				collider2.transform.position= new Vector3(-29.94f, 0.23f, 46.99f);
				// collider3, raised when leaving pinkrocker, is lowered again to y -3.
				collider3.transform.position= new Vector3(-32.01f, -3, 41.84f);
			
				
			}
			
			if (other.name == "pinkfinal") {
				/*Final Game*/
				
				yield return new WaitForSeconds(3);
				info.text = "RUN...PICK IT!.";
				info.color = Color.red;
				// collider4, raised when leaving pinkyouthere, is lowered to y -30 after the
				// three-second wait.
				collider4.transform.position= new Vector3(-23.29f, -30f, 46.55f);
							
			}//Final Map end if.
		
		}
}
