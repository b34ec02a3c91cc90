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
/// Lowercase "start" is not called by Unity on its own, so Redmed keeps its scene state until
/// something calls it.
/// </summary>
public void start ()



{







Redmed.SetActive(true);



        



info= (Text)GetComponent("Text");



}







public void OnTriggerEnter(Collider other) // использовать медицину



{



if ( other.name == "RED medicine1" ) 



			{



				// The checks that follow are separate ifs, not else-ifs, so one pickup can pass
				// several of them in turn. Example: at 20 health it gets +30 and becomes 50; the
				// <=59 check sees 50 and adds 10 more, ending at 60.
				if (HealthEnemyJS.playerHealth >=99)



					{





	info.text = "You don't need health now!";





GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



// Adding zero leaves health unchanged at 99 or more.
HealthEnemyJS.playerHealth+=0;



Redmed.SetActive(true);



	}			







// Health from 81 to 98 passes none of the checks, so the pickup does nothing.
if (HealthEnemyJS.playerHealth <=80)



				{



	GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



	HealthEnemyJS.playerHealth+=5;



	info.text = "Do you need it? You got 5 health points";



	Redmed.SetActive(false);



	GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



				}



				



if (HealthEnemyJS.playerHealth <=59)



				{



		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=10;



		info.text = "You got 10 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



		}



if (HealthEnemyJS.playerHealth <=49)



				{

		GetComponent<AudioSource>().PlayOneShot(AudioFX,1);



		HealthEnemyJS.playerHealth+=30;



		info.text = "You got 30 health points.";



		Redmed.SetActive(false);

		GetComponent<AudioSource>().PlayOneShot(ralrania978,1);



		}



if (HealthEnemyJS.playerHealth <=24)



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
