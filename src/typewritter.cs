/*
 * Reacts to the trigger entries of this object by name. Typecollider fills the input field with a
 * fixed line and turns Ontext red; vutcollider starts the shadowmove animation on anim1 and plays
 * a growl on every entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class typewritter : MonoBehaviour {
	public AudioClip vootgrowl23;
	public InputField inputtext;
	public Text Ontext;
	public Text info;	
	public GameObject shadow;	
	public Animator anim1;
	public Animator animshadow;
	
	public virtual void  Start (){
		Ontext.text = string.Empty ; 
	}
	public virtual void  Update (){
	}
	public virtual void  OnTriggerEnter ( Collider other  ){
		if(other.name == "Typecollider"){
			inputtext.text ="What have I Done!";
			Ontext.color = Color.red ;
		}
		if(other.name =="vutcollider"){
			anim1.SetBool ("shadowmove", true);
			GetComponent<AudioSource>().PlayOneShot(vootgrowl23,1);
		}
	}
}
