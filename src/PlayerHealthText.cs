using System;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))]
[Serializable]
public class PlayerHealthText : MonoBehaviour
	{

public AudioClip deadscream;
public Text txt ;
public GameObject deadmsg;
public GameObject Player;

	public virtual void Start ()
	{
		txt = (Text)this.GetComponent("Text");  
		deadmsg.SetActive(false);
	}

	
	public virtual void Update ()
	{
		
		txt.text =  ("HEALTH: " + HealthEnemyJS.playerHealth); 

			// Health at 1 or less triggers the death sequence once, while the death message is not
			// yet shown.
			if (HealthEnemyJS.playerHealth <= 1 && !deadmsg.activeSelf) {
				
					Player.transform.eulerAngles = new Vector3(0,-89.7419F,0);
				    Player.transform.position = new Vector3 (-31.19F, 1.3F, -1.38F);
			    	// roomvr2 is reloaded in the background when it is current, and loaded
			    	// directly otherwise.
			    	if (Application.loadedLevelName == "roomvr2") Application.LoadLevelAsync(Application.loadedLevelName);

			if (Application.loadedLevelName != "roomvr2") {
				Application.LoadLevel ("roomvr2");
			}

					deadmsg.SetActive(true);
					GetComponent<AudioSource>().PlayOneShot (deadscream, 1);

			
		    }
	}
}
