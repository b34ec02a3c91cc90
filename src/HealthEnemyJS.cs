using System;
using UnityEngine;

/// <summary>
/// Despite the name, this tracks the player's health and reacts to hits landing on the player.
/// </summary>
[Serializable]
public class HealthEnemyJS : MonoBehaviour
	{
public static int playerHealth = 100;      //Status 100%  HP

public GameObject blood4; //BloodCartoon4 LP LOW;
public GameObject blood5; //BloodCartoon4 LP MID;
public GameObject blood6; //BloodCartoon4 LP HIGH;
public Animator anim; 
public UnityEngine.Animation animation;
public GameObject dust1; //RUN_DustEffect_2

	/// <summary>
	/// anim keeps its Inspector value; only an empty one is taken from this object.
	/// </summary>
	public virtual void Start ()
		
	{
		Debug.Log ("PLAYER HEALTH: " + playerHealth);  //Status 100%  HP

        //Animation
		if (anim == null) anim = (Animator)this.GetComponent("Animator");

	}
	
	//COLLIDER
	
	public virtual void OnTriggerEnter (Collider other)
		
	{
		// Runs before every trigger, even unmatched ones, so a hit integer set below stays at 1
		// until the next trigger.
		anim.SetInteger ("playerhitmax", 0);
		anim.SetInteger ("playerhit1", 0);
		anim.SetInteger("playerhit2", 0);
		anim.SetInteger("playerhit3", 0);
		
		//HEALTH BOX
		if (other.name == "Health") {
			// No upper cap here; health can go past 100, which other scripts use as a threshold.
			playerHealth += 30;
			Debug.Log ("getting health");
		}
		
		//BONES COLLIDERS
		//HEADHIT
		if (other.name == "headHit") {
			playerHealth--;
			
			// Head hits use blood4, chest blood5, hip blood6; each must be assigned or Play
			// throws.
			blood4.GetComponent<ParticleSystem>().Play ();
			
			// Clears every attack and dodge flag so the hit reaction is not overridden by a
			// running move.
			anim.SetBool ("headlefthit", true);
			anim.SetBool ("headrighthit", false);
			anim.SetBool ("Rightblow", false);
			anim.SetBool ("Leftblow", false);
			anim.SetBool ("SwingLeftBlow", false);
			anim.SetBool ("MagicThrow", false);
			anim.SetBool ("dogdeLeft", false);
			anim.SetBool ("DodgeRight", false);
			anim.SetBool ("JumpBack", false);
			anim.SetBool ("Shild", false);
			
			Debug.Log ("Player got HIT on HEAD. Player Health: " + playerHealth);
		}
		
		
		if (other.name == "headHitR") {
			playerHealth--;
			
			blood4.GetComponent<ParticleSystem>().Play ();
			
			anim.SetBool ("headrighthit", true);
			anim.SetBool ("headlefthit", false);
			anim.SetBool ("Rightblow", false);
			anim.SetBool ("Leftblow", false);
			anim.SetBool ("SwingLeftBlow", false);
			anim.SetBool ("MagicThrow", false);
			anim.SetBool ("dogdeLeft", false);
			anim.SetBool ("DodgeRight", false);
			anim.SetBool ("JumpBack", false);
			anim.SetBool ("Shild", false);
			Debug.Log ("Player got HIT on HEAD. Player Health: " + playerHealth);
		}
		
		//CHEST/MID
		if (other.name == "abdomenHit") {
			
			anim.SetInteger ("playerhit2", 1);
			
			playerHealth--;
			
			blood5.GetComponent<ParticleSystem>().Play ();
			
			anim.SetBool ("playerhitmid", true);
				
			Debug.Log ("Player got HIT on CHEST. Player Health: " + playerHealth);
		}
		
		//BELLT/HIP
		if (other.name == "upabdomenHit") {
			
			playerHealth--;
			
			blood6.GetComponent<ParticleSystem>().Play ();
			
			anim.SetInteger ("playerhit1", 1);
				
			Debug.Log ("Player got HIT on HIP. Player Health: " + playerHealth);
		}
		
		//DUST
		if (other.name == "ground") {
			
			dust1.GetComponent<ParticleSystem>().Play ();
				
			Debug.Log ("dust");
		}
		
		}
}
