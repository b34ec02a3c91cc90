/*
 * Runs a six-fragment picture quest from one trigger handler that matches each entering collider
 * by its exact name. Taking pickup N hides that pickup, removes placement trigger N−1 and brings
 * placement trigger N to one fixed spot. Entering placement spot N shows picture part N and counts
 * and saves the fragment, then after a delay clears one colour group of scene objects and
 * activates the next spawn object. The sixth placement resets and saves the static health, gold
 * and fragment counts and loads the roomvrWIN scene. Progress is kept in static fields of other
 * classes and in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System.Collections.Generic;

using System;



//запасной пикап



[System.Serializable]



[RequireComponent(typeof(AudioSource))]



public class Horrorpickup : MonoBehaviour



{



public Text PutpickupText;



public int pickupNumber=10;	





public int pickupAward; // сколько монет



public AudioClip coin;



public AudioClip pick;



public AudioClip ralrania0023;//"Like"



public Text info;		//text которую пишет о результатах



/// <summary>
/// The field for pickup N is deactivated, then destroyed, when a collider named pickup0N enters.
/// </summary>
public GameObject pickup1;//драгоценности



public GameObject pickup2;



public GameObject pickup3;



public GameObject pickup4;



public GameObject pickup5;



public GameObject pickup6;



/// <summary>
/// Picture part N is activated when a collider named THEPICTUREplaceN enters, and the code here
/// never hides it again.
/// </summary>
public GameObject picture1;//части картины



public GameObject picture2;



public GameObject picture3;



public GameObject picture4;



public GameObject picture5;



public GameObject picture6;



/// <summary>
/// Placement trigger N is activated at the shared spot when pickup N is taken and dropped to y
/// −4000 once piece N is placed. For N up to 5 it is destroyed when pickup N+1 is taken.
/// </summary>
public GameObject pictrigger1;//части картины,описание (куда разместить часть 1,2,3,4,5,6)



public GameObject pictrigger2;



public GameObject pictrigger3;



public GameObject pictrigger4;



public GameObject pictrigger5;



public GameObject pictrigger6;



/// <summary>
/// The yellow group is destroyed 4 seconds after the first fragment is placed.
/// </summary>
public GameObject YellowDestroy1;



public GameObject YellowDestroy2;



public GameObject YellowDestroy3;



public GameObject YellowDestroy4;



public GameObject YellowDestroy5;



public GameObject YellowDestroy6;



public GameObject YellowDestroy7;



public GameObject YellowDestroy8;



public GameObject YellowDestroy9;



public GameObject YellowDestroy10;



public GameObject YellowDestroy11;



public GameObject YellowDestroy12;



public GameObject YellowDestroy13;



/// <summary>
/// The pink group is destroyed 3 seconds after the second placement.
/// </summary>
public GameObject pinkDestroy1;



public GameObject pinkDestroy2;



public GameObject pinkDestroy3;



public GameObject pinkDestroy4;



public GameObject pinkDestroy5;



public GameObject pinkDestroy6;



public GameObject pinkDestroy8;



/// <summary>
/// After the third placement and a 4 second wait, blueDestroy2 to 8 are destroyed. blueDestroy11 is
/// then shown and its ParticleSystem played, so it needs that component, and one second later it
/// and blueDestroy10 are destroyed.
/// </summary>
public GameObject blueDestroy2;



public GameObject blueDestroy3;



public GameObject blueDestroy4;



public GameObject blueDestroy5;



public GameObject blueDestroy6;



public GameObject blueDestroy7;



public GameObject blueDestroy8;



public GameObject blueDestroy10;



public GameObject blueDestroy11;



/// <summary>
/// After the fourth placement and a 4 second wait, greenDestroy1 and 2 are hidden and moved to y
/// −30 while 3 to 13 are destroyed.
/// </summary>
public GameObject greenDestroy1;



public GameObject greenDestroy2;



public GameObject greenDestroy3;



public GameObject greenDestroy4;



public GameObject greenDestroy5;



public GameObject greenDestroy6;



public GameObject greenDestroy7;



public GameObject greenDestroy8;



public GameObject greenDestroy9;



public GameObject greenDestroy10;



public GameObject greenDestroy11;



public GameObject greenDestroy12;



public GameObject greenDestroy13;



/// <summary>
/// After the fifth placement and a 4 second wait, purpleDestroy1 to 6 are destroyed, 7 and 8 are
/// hidden and 9 is shown.
/// </summary>
public GameObject purpleDestroy1;



public GameObject purpleDestroy2;



public GameObject purpleDestroy3;



public GameObject purpleDestroy4;



public GameObject purpleDestroy5;



public GameObject purpleDestroy6;



public GameObject purpleDestroy7;



public GameObject purpleDestroy8;



public GameObject purpleDestroy9;



/// <summary>
/// The white group is destroyed at the sixth placement, with no wait.
/// </summary>
public GameObject whiteDestroy1;



public GameObject whiteDestroy2;



public GameObject whiteDestroy3;



public GameObject whiteDestroy4;



public GameObject whiteDestroy5;



public GameObject whiteDestroy6;



public GameObject whiteDestroy7;



public GameObject whiteDestroy8;



public GameObject whiteDestroy9;



public GameObject whiteDestroy10;



public GameObject whiteDestroy11;



public GameObject whiteDestroy12;



public GameObject pinkvutspawn;



/// <summary>
/// The blue, green, purple and white spawn objects are activated and moved to a fixed point after
/// the second, third, fourth and fifth placements. White goes to z 46.65, the others to z 39.55.
/// </summary>
public GameObject bluevutspawn;



public GameObject greenvutspawn;



public GameObject purplevutspawn;



public GameObject whitevutspawn;



/// <summary>
/// PutpickupText and info keep their Inspector values; only an empty one is taken from this
/// object.
/// </summary>
public void Start () // старт



{



// GetComponent by type name gives null when this object has no Text. If neither field is set, both
// end up on the same component.
if (PutpickupText == null) PutpickupText = (Text)GetComponent("Text");



if (info == null) info= (Text)GetComponent("Text");



}



/// <summary>
/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so each yield pauses only that entry's
/// run. Several entries can wait at once and then write info in the order their waits end.
/// </summary>
public IEnumerator OnTriggerEnter(Collider other) // при входе в триггер



{



// The branches are separate ifs with exact, case-sensitive name checks, so a collider matching no
// name does nothing.
if ( other.name == "pickup01" ) 



	{



pickup1.SetActive(false);	



Destroy(pickup1);//уничтожить этот напиток



pictrigger1.SetActive(true);	//включить триггер


        // All six placement triggers are moved to this same point, so one spot receives each
        // fragment in turn.
        pictrigger1.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



GetComponent<AudioSource>().PlayOneShot(pick,3);	// засчитать		



}



if ( other.name == "pickup02" ) 



	{



pickup2.SetActive(false);







Destroy(pickup2);







// Taking piece 2 removes placement trigger 1, so only the newest placement trigger remains; pieces
// 3 to 6 follow the same pattern.
Destroy(pictrigger1);//уничтожение триггера 1



pictrigger2.SetActive(true);	



        pictrigger2.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



	



GetComponent<AudioSource>().PlayOneShot(pick,3);			



}



if ( other.name == "pickup03" ) 



	{



pickup3.SetActive(false);







Destroy(pickup3);







Destroy(pictrigger2);



pictrigger3.SetActive(true);	



        pictrigger3.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



	



GetComponent<AudioSource>().PlayOneShot(pick,3);		



}



if ( other.name == "pickup04" ) 



	{



pickup4.SetActive(false);







Destroy(pickup4);







Destroy(pictrigger3);



pictrigger4.SetActive(true);	



        pictrigger4.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



	



GetComponent<AudioSource>().PlayOneShot(pick,3);			



}



if ( other.name == "pickup05" ) 



	{



pickup5.SetActive(false);	



Destroy(pickup5);







Destroy(pictrigger4);



pictrigger5.SetActive(true);	



        pictrigger5.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



	



GetComponent<AudioSource>().PlayOneShot(pick,3);	



}



if ( other.name == "pickup06" ) 



	{



pickup6.SetActive(false);







Destroy(pickup6);







Destroy(pictrigger5);



pictrigger6.SetActive(true);	



        pictrigger6.transform.position= new Vector3(-32.821f,2.307f,29.636f); //зона_1



	



GetComponent<AudioSource>().PlayOneShot(pick,3);				



}







if ( other.name == "THEPICTUREplace1"  ) // при входе в триггер установки части картины



	{



		picture1.SetActive(true);	



		// The count is a static field on another class and is saved under PICKUP after each
		// increment. Starting from 0, the third placement stores 3.
		jemsPointLVL01.jemsCount++;	



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		



		// Sinking the trigger 4000 units takes it out of reach without destroying it, so the field
		// stays valid for the Destroy done when the next pickup is taken.
		pictrigger1.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



	info.text = "YOU JUST PLACED THE FIRST FRAGMENT OF THE MISSING PICTURE" ;



GetComponent<AudioSource>().PlayOneShot(coin,4);			



// The wait keeps the placement message up before the level text replaces it, and the group
// destruction below is delayed with it.
yield return new WaitForSeconds (4.0f);	



info.text = "LEVEL 2 OF HORROR IS ON. FIND THE SECOND PIECE" ;



		Destroy(YellowDestroy1);



		Destroy(YellowDestroy2);



		Destroy(YellowDestroy3);



		Destroy(YellowDestroy4);



		Destroy(YellowDestroy5);



		Destroy(YellowDestroy6);



		Destroy(YellowDestroy7);



		Destroy(YellowDestroy8);



		Destroy(YellowDestroy9);



		Destroy(YellowDestroy10);



		Destroy(YellowDestroy11);



		Destroy(YellowDestroy12);



		Destroy(YellowDestroy13);



	}







if ( other.name == "THEPICTUREplace2"  ) 



	{



			picture2.SetActive(true);	



			jemsPointLVL01.jemsCount++;	



			PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		



			pictrigger2.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



	info.text = "YOU JUST PLACED THE SECOND FRAGMENT OF THE MISSING PICTURE" ;



GetComponent<AudioSource>().PlayOneShot(coin,4);			



yield return new WaitForSeconds (3.0f);	



info.text = "LEVEL 3 OF HORROR IS ON. FIND THE THIRD PIECE" ;



Destroy(pinkDestroy1);



Destroy(pinkDestroy2);



Destroy(pinkDestroy3);



Destroy(pinkDestroy4);



Destroy(pinkDestroy5);



Destroy(pinkDestroy6);



Destroy(pinkDestroy8);



bluevutspawn.SetActive(true);



bluevutspawn.transform.position=new Vector3(-23.29f, 0.32f, 39.55f);



	}



if ( other.name == "THEPICTUREplace3"  ) 



	{



		picture3.SetActive(true);



		jemsPointLVL01.jemsCount++;	



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		



		pictrigger3.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



	info.text = "YOU JUST PLACED THE THIRD FRAGMENT OF THE MISSING PICTURE" ;



	GetComponent<AudioSource>().PlayOneShot(coin,4);			







	greenvutspawn.SetActive(true);



	greenvutspawn.transform.position=new Vector3(-23.29f, 0.32f, 39.55f);



	



	



	yield return new WaitForSeconds (4.0f);



	info.text = "LEVEL 4 OF HORROR IS ON. FIND THE FOURTH PIECE" ;



	



	Destroy(blueDestroy2);



	Destroy(blueDestroy3);



	Destroy(blueDestroy4);



	Destroy(blueDestroy5);



	Destroy(blueDestroy6);



	Destroy(blueDestroy7);



	Destroy(blueDestroy8);



	// The one-second wait below lets this particle effect play before the object is destroyed.
	blueDestroy11.SetActive(true);



	blueDestroy11.GetComponent<ParticleSystem>().Play();



	yield return new WaitForSeconds (1.0f);



	Destroy(blueDestroy10);



	Destroy(blueDestroy11);



	}



if ( other.name == "THEPICTUREplace4"  ) 



	{



		picture4.SetActive(true);



		jemsPointLVL01.jemsCount++;	



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		



		pictrigger4.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



		info.text = "YOU JUST PLACED THE FOURTH FRAGMENT OF THE MISSING PICTURE" ;



GetComponent<AudioSource>().PlayOneShot(coin,4);			



purplevutspawn.SetActive(true);



purplevutspawn.transform.position=new Vector3(-23.29f, 0.32f, 39.55f);



	



	yield return new WaitForSeconds (4.0f);



	info.text = "LEVEL 5 OF HORROR IS ON. FIND THE FIFTH PIECE" ;



	// The level text turns cyan here and goes back to white after the fifth placement.
	info.color = Color.cyan;



greenDestroy1.SetActive(false);



// greenDestroy1 and 2 are hidden and moved to y −30 rather than destroyed, so they stay in the
// scene.
greenDestroy1.transform.position=new Vector3(-31.98f, -30F, 37.51f);



greenDestroy2.SetActive(false);



greenDestroy2.transform.position=new Vector3(-32.87f, -30F, 46.96f);







	Destroy(greenDestroy3);



	Destroy(greenDestroy4);



	Destroy(greenDestroy5);



	Destroy(greenDestroy6);



	Destroy(greenDestroy7);



	Destroy(greenDestroy8);



	Destroy(greenDestroy9);



	Destroy(greenDestroy10);



	Destroy(greenDestroy11);



	Destroy(greenDestroy12);



	Destroy(greenDestroy12);



	Destroy(greenDestroy13);



	}



if ( other.name == "THEPICTUREplace5"  ) 



	{



		picture5.SetActive(true);



		jemsPointLVL01.jemsCount++;	



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		



		pictrigger5.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



		info.text = "YOU JUST PLACED THE FIFTH FRAGMENT OF THE MISSING PICTURE" ;



GetComponent<AudioSource>().PlayOneShot(coin,4);			



whitevutspawn.SetActive(true);



whitevutspawn.transform.position=new Vector3(-23.29f, 0.32f, 46.65f);



	



	yield return new WaitForSeconds (4.0f);



	info.text = "LEVEL 6 OF HORROR IS ON. FIND THE SIXTH PIECE" ;



	info.color = Color.white;



	Destroy(purpleDestroy1);



Destroy(purpleDestroy2);



Destroy(purpleDestroy3);



Destroy(purpleDestroy4);



Destroy(purpleDestroy5);



Destroy(purpleDestroy6);



purpleDestroy7.SetActive(false);



purpleDestroy8.SetActive(false);



purpleDestroy9.SetActive(true);



	}



if ( other.name == "THEPICTUREplace6"  )



	{



		picture6.SetActive(true);



		jemsPointLVL01.jemsCount++;



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		pictrigger6.transform.position = new Vector3(-32.821f,-4000,29.636f); //уничтожить триггер



		



		// Health goes back to 100 and gold and fragments to 0, and all three are saved, so the
		// stored values start fresh when the win scene loads.
		HealthEnemyJS.playerHealth = 100;//сброс



		HorrorScore.goldCount=0;



		jemsPointLVL01.jemsCount=0;



		PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);



		PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);



		PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);



		// "roomvrWIN" is reloaded in the background when it is the current scene, and loaded
		// directly otherwise.
		if (Application.loadedLevelName == "roomvrWIN") Application.LoadLevelAsync(Application.loadedLevelName);



if (Application.loadedLevelName != "roomvrWIN") 



{



	Application.LoadLevel("roomvrWIN");



}



	



	info.text = "YOU FOUND ALL SIX MISSING FRAGMENTS" ;



GetComponent<AudioSource>().PlayOneShot(coin,4);		



	Destroy(whiteDestroy1);



	Destroy(whiteDestroy2);



	Destroy(whiteDestroy3);



	Destroy(whiteDestroy4);



	Destroy(whiteDestroy5);



	Destroy(whiteDestroy6);



	Destroy(whiteDestroy7);



	Destroy(whiteDestroy8);



	Destroy(whiteDestroy9);



	Destroy(whiteDestroy10);



	Destroy(whiteDestroy11);



	Destroy(whiteDestroy12);



	GetComponent<AudioSource>().PlayOneShot(ralrania0023,3);



	// The final clip plays, and 3 seconds later the text is cleared and its colour set back to
	// white.
	yield return new WaitForSeconds (3.0f);



	info.text = string.Empty;



	info.color = Color.white;



	



}



	// Entering the main picture shows a hint for 3 seconds and changes no progress.
	if ( other.name == "MAINPICTURE"  ) 



	{



		



	info.text = "FIND ALL THE MISSING PIECES OF THIS PICTURE" ;



	info.color = Color.white;



	



yield return new WaitForSeconds (3.0f);	



info.text = string.Empty;



	}



}



}
