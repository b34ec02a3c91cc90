/*
 * Health pickup: on the first entry by a Player-tagged collider it adds 5 to
 * HealthEnemyJS.playerHealth, plays the fx particle system and destroys itself after 0.6 seconds.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class PickHeath : MonoBehaviour
{
	[NonSerialized]
	public static int playerHealth = 100;
	/// <summary>
	/// Copied once from HealthPlayerJS.enemyHealth when the component is created, not kept in sync.
	/// </summary>
	public int health = HealthPlayerJS.enemyHealth;
	public Animator anim;
	public Animation animation;
	public GameObject fx;
	public Text txt;
	// Set by the first entry, so a second one during the wait adds nothing.
	bool picked;

	 public void start () 
	{
		anim = GetComponent("Animator") as Animator;
		txt = GetComponent("Text") as Text;
	}

	 public IEnumerator OnTriggerEnter(Collider other){

     if(other.tag == "Player" && !picked)
     {
		  picked = true;
		  HealthEnemyJS.playerHealth += 5;
		fx.GetComponent<ParticleSystem>().Play();
     // The 0.6 second delay lets the particles play before the object, and fx if it is a child, is
     // destroyed.
     yield return new WaitForSeconds(0.6f);
      Destroy(gameObject);
	
	 }
	
	}
	 
}
