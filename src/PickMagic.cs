using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class PickMagic : MonoBehaviour
{
	[NonSerialized]
	public static int playerHealth = 100;
	public int health = HealthPlayerJS.enemyHealth;
	public Animator anim;
	public Animation animation;
	public GameObject fx;
	public Text txt;

	 public void start () 
	{
		anim = GetComponent("Animator") as Animator;
		txt = GetComponent("Text") as Text;
	}

	 public IEnumerator OnTriggerEnter(Collider other){

     if(other.tag == "Player")
     {
		  // Adds 100 magic per pickup; during the 0.6 second wait before Destroy, another entry
		  // can add it again.
		  MagicPointLVL01.MagicCount += 100;
		fx.GetComponent<ParticleSystem>().Play();
		Debug.Log("NEXT INVENTORY");
     yield return new WaitForSeconds(0.6f);
      Destroy(gameObject);
	
	 }
	
	}
	 
}
