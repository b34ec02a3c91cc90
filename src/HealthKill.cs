/*
 * Lowers a shared health value on entering the trigger named opendoortrigger RED, and handles
 * death once that value reaches 4 or below.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
[Serializable]
public class HealthKill : MonoBehaviour
{
	public static int playerHealth = 100;
	public AudioClip vootAttack;
	public AudioClip PlayerScream;
	public AudioClip DeadSound;
	public int healthcount = 24;
    public GameObject alertdeath;

	public void start()
	{
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if(other.name == "opendoortrigger RED")
		{
			HealthEnemyJS.playerHealth -= healthcount;
			GetComponent<AudioSource>().PlayOneShot(vootAttack,3);
		}
		
		// Runs on every trigger entry, whatever its name; with healthcount 24, a health of 28
		// drops to 4 and counts as death.
		if(HealthEnemyJS.playerHealth <= 4)
		{
			HealthEnemyJS.playerHealth = 0;
			alertdeath.transform.position = new Vector3(0,0,0);

			GetComponent<AudioSource>().PlayOneShot(PlayerScream,4);
		}
	}

}
