/*
 * Damages the player on each "Player" entry and moves the death alert to the origin once health
 * falls to 4 or below.
 */
using System;
using UnityEngine;

[RequireComponent(typeof (AudioSource))]
public class healthloss : MonoBehaviour {

	[NonSerialized]
	public static int playerHealth=100;
	public AudioClip vootAttack;
	public AudioClip PlayerScream;
	public AudioClip DeadSound;
	public int healthcount = 24;
	public GameObject alertwin;
	public GameObject alertdeath;

	public void start () {
	}

	public void OnTriggerEnter (Collider other) {

		if (other.name == "Player")
		{
			// Uses HealthEnemyJS.playerHealth, not the field declared here. From 100 at 24 per
			// hit: 76, 52, 28, 4, so the fourth hit reaches the death branch.
			HealthEnemyJS.playerHealth = HealthEnemyJS.playerHealth - healthcount;
			GetComponent<AudioSource>().PlayOneShot(vootAttack,3f);
		}
		// Runs for any entering collider, not only "Player".
		if (HealthEnemyJS.playerHealth <= 4)
		{
			HealthEnemyJS.playerHealth = 0;
			alertwin.transform.position = new Vector3 (0, 4500, 0);
			alertdeath.transform.position = new Vector3 (0, 0, 0);
			GetComponent<AudioSource>().PlayOneShot(PlayerScream,4f);

		}


	
	}


}
