/*
 * Heals the player when a collider named RED medicine1 enters. The amount added to the static
 * HealthEnemyJS.playerHealth depends on the current health band, and each grant shows a message,
 * plays two clips and hides Redmed. At 99 or more nothing is added and Redmed stays shown. From 81
 * to 98 no band matches and nothing happens.
 */
using UnityEngine;






using UnityEngine.UI;



using System;







// запасной пикап (другой)







[System.Serializable]



[RequireComponent(typeof(AudioSource))]



public class MEDpick : MonoBehaviour



{



public Text info;

public AudioClip ralrania978; // audio for "wow!"



public AudioClip AudioFX; // *voice



public GameObject Redmed;



/// <summary>
/// Shows Redmed when the scene starts.
/// </summary>
public void Start ()



{







Redmed.SetActive(true);



        



if (info == null) info= (Text)GetComponent("Text");



}







public void OnTriggerEnter(Collider other) // использовать медицину



{



if ( other.name == "RED medicine1" ) 



			{



				// Each amount has its own health range, from the highest down, so one pickup gives
				// one amount. Example: at 20 health it gets +40 and becomes 60.
				if (HealthEnemyJS.playerHealth >=99)



					{





	info.text = "You don't need health now!";





GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



// Health is left unchanged and Redmed reactivated, so the medicine stays available for later.
HealthEnemyJS.playerHealth+=0;



Redmed.SetActive(true);



	}			







// No band adds enough to reach 99, so a grant leaves health at most 85: 80 + 5 = 85, 59 + 10 = 69,
// 49 + 30 = 79, 24 + 40 = 64 and 10 + 50 = 60.
if (HealthEnemyJS.playerHealth <=80 && HealthEnemyJS.playerHealth > 59)



				{



	GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



	HealthEnemyJS.playerHealth+=5;



	info.text = "Do you need it? You got 5 health points";



	Redmed.SetActive(false);



	// Both clips are started with PlayOneShot, so the voice and the reward sound overlap.
	GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



				}



				



if (HealthEnemyJS.playerHealth <=59 && HealthEnemyJS.playerHealth > 49)



				{



		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=10;



		info.text = "You got 10 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



		}



if (HealthEnemyJS.playerHealth <=49 && HealthEnemyJS.playerHealth > 24)



				{

		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=30;



		info.text = "You got 30 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



		}



if (HealthEnemyJS.playerHealth <=24 && HealthEnemyJS.playerHealth > 10)



				{



		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=40;



		info.text = "You got 40 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



			}			



if (HealthEnemyJS.playerHealth <=10)



				{





		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=50;



		info.text = "You got 50 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



			}



			}

			





}



}
