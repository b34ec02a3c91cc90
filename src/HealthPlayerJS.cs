/*
 * Keeps the enemy's health in a static counter. When named triggers touch the enemy's hit
 * colliders, it lowers that health, plays a blood effect and changes the shared gold, magic and
 * gem counters. Head hits cost 2 health and pay 6 gold, and chest and belt hits cost 1 health and
 * pay 2 gold. The bars, the text and enemy_anim read enemyHealth every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class HealthPlayerJS : MonoBehaviour
	{
/// <summary>
/// Static, so the UI scripts and enemy_anim can read it without holding a reference to this object.
/// </summary>
public static  int enemyHealth = 100;      //Status 100%  HP

public GameObject blood1; //EBloodCartoon4 LP LOW;
public GameObject blood2; //EBloodCartoon4 LP MID;
public GameObject blood3; //EBloodCartoon4 LP HIGH;
public Animator anim; 
public UnityEngine.Animation animation;

	public virtual void Start ()
		
	{
		Debug.Log ("ENEMY HEALTH: " + enemyHealth);  //Status 100%  HP

    //Animation
		if (anim == null) anim = (Animator)this.GetComponent("Animator");

	}

	//COLLIDER
	
	public virtual void OnTriggerEnter (Collider other)
		
	{
		//EHealth
		
		if (other.name == "Health") {
			// The Health pickup only logs here, and enemyHealth is not changed.
			Debug.Log ("getting health");
		}
		
		//BONES COLLIDERS
		//EHEADHIT
		if (other.name == "EheadHit") {
			anim.SetBool ("backtomainE", false);
			anim.SetBool ("eheadrighthit", true);
			
            enemyHealth-=2;
            
			blood1.GetComponent<ParticleSystem>().Play ();		
			
			GoldpointLVL01.goldCount += 6;
			// Each landed hit also takes one magic point from the shared count.
			MagicPointLVL01.MagicCount -= 1;
			jemsPointLVL01.jemsCount += 1;
			
		}
		
		if (other.name == "EheadHitR") {
			
			anim.SetBool ("backtomainE", false);
			anim.SetBool ("eheadlefthit", true);
			
            enemyHealth-=2;
			
			blood1.GetComponent<ParticleSystem>().Play ();
			
			GoldpointLVL01.goldCount += 6;
			MagicPointLVL01.MagicCount -= 1;
			jemsPointLVL01.jemsCount += 1;
		}
		
		//ECHESTHIT
		if (other.name == "EabdomenHit") {
			
			enemyHealth--;
			
			blood2.GetComponent<ParticleSystem>().Play ();		
			
			GoldpointLVL01.goldCount += 2;
			MagicPointLVL01.MagicCount -= 1;
				jemsPointLVL01.jemsCount += 1;
			
		}
		
		//EBELLT
		if (other.name == "EupabdomenHit") {
			
			enemyHealth--;
            
			blood3.GetComponent<ParticleSystem>().Play ();		
			
			GoldpointLVL01.goldCount += 2;
			MagicPointLVL01.MagicCount -= 1;
				jemsPointLVL01.jemsCount += 1;
			
		}
		
	}
}
