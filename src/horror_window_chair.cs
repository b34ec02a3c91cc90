/*
 * When a collider named as one of the listed triggers enters this trigger, the vootspawnstand
 * object is shown turned 180 degrees at a fixed spot by the chair. Two clips play on the required
 * AudioSource at three times normal volume, and the object is hidden after one second.
 */
using UnityEngine;
using System.Collections;
 
[RequireComponent (typeof(AudioSource))]
 
public class horror_window_chair : MonoBehaviour {
 
    public GameObject vootspawnstand ;
	
	public GameObject player;
	
	
	
	public AudioClip ralrania786;
	public AudioClip breathing;

   void Start () 
   {
   
   }
     
    IEnumerator OnTriggerEnter (Collider other) {
	
	if(other.name == "2foot trigger PINK" || other.name == "3foot trigger BLUE" || other.name == "4foot trigger GREEN" || other.name == "4foot trigger GREEN" || other.name == "5foot trigger PURPLE")
	{
        vootspawnstand.SetActive(true);
         vootspawnstand.transform.eulerAngles=new Vector3(0,180,0);
          vootspawnstand.transform.position=new Vector3(-31.694f,0.375f,48.91f);
		GetComponent<AudioSource>().PlayOneShot(ralrania786, 3);
		GetComponent<AudioSource>().PlayOneShot(breathing, 3);
		
		// Unity can run OnTriggerEnter as a coroutine, so this wait delays the hide by one second
		// without stalling the frame.
		yield return new WaitForSeconds(1);
        vootspawnstand.SetActive(false);
		
	}
		
    }
}
