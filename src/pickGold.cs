/*
 * When an object tagged Player enters, adds 5 to the static GoldpointLVL01.goldCount, plays the fx
 * particles and destroys this object 0.6 seconds later, as a coroutine run by Unity.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class pickGold : MonoBehaviour {

	public int health;
	public Animator anim;
	public Animation  animation;
	public GameObject fx;
	public UnityEngine.UI.Text txt;
	// Set by the first entry, so a second one during the wait adds nothing.
	bool picked;

	
	public pickGold  (){
		// This reads HealthPlayerJS.enemyHealth at construction, and a serialized Inspector value
		// for health replaces it afterwards.
		this.health = HealthPlayerJS.enemyHealth;
	}
	public void  start (){
			anim= GetComponent("Animator")as Animator;
			txt = GetComponent ("Text")as UnityEngine.UI.Text;
	}

	public IEnumerator OnTriggerEnter (Collider other){
			if (other.tag == "Player" && !picked) {
					picked = true;
					
					GoldpointLVL01.goldCount = GoldpointLVL01.goldCount + 5;
					fx.GetComponent<ParticleSystem>().Play();
					Debug.Log("got gold");
				
				yield return new WaitForSeconds (0.6f);
				Destroy(gameObject);
				}
	}

	
}
