/*
 * Gem pickup: on the first entry by a Player-tagged collider it adds 7 to
 * jemsPointLVL01.jemsCount, plays the fx particle system and destroys itself 0.6 seconds later.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class PickJem : MonoBehaviour
{
	[NonSerialized]
	public static int playerHealth = 100;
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
		  // A static counter, so the total is shared by every gem in the level.
		  jemsPointLVL01.jemsCount += 7;
		fx.GetComponent<ParticleSystem>().Play();
		Debug.Log("NEXT INVENTORY");
     yield return new WaitForSeconds(0.6f);
      Destroy(gameObject);
	
	 }
	
	}
	 
}
