/*
 * Drives the enemy's Animator from the shared health counters and ends a round when either side
 * drops to 90 or below. A player loss sets the loss flags, reloads box3 and sets player health to
 * 50. An enemy loss sets the win flags, shows the win alert, saves the stats and loads box2. Each
 * 20th frame, a counter clears every combat flag so the enemy returns to idle.
 */
using System;
using UnityEngine;


[Serializable]
public class enemy_anim : MonoBehaviour
	{
public Animator anim; 
public UnityEngine.Animation animation;

//win animation-image
public GameObject alertwin; 
public GameObject alertdeath;


/// <summary>
/// Counts Update calls, not seconds, so the reset comes sooner at higher frame rates.
/// </summary>
public int restore_timer ;

// The background reload of box3 after a loss, once it has been asked for.
AsyncOperation reload;

	public virtual void Start ()
		
	{
		// Replaces any Animator assigned in the Inspector with the one on this object.
		anim = (Animator) this.GetComponent("Animator");
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
		restore_timer++ ;
		//PLAYER TURN ,KI WIN//
		if (HealthEnemyJS.playerHealth <= 90) {

			// Reached when player health is 90 or below; every attack, dodge and hit parameter is
			// cleared so the loss state takes over.
			anim.SetBool ("BackToMain", true);
			
			//Combat
			anim.SetBool ("Rightblow", false);
		    anim.SetBool ("Leftblow", false);
            anim.SetBool ("SwingLeftBlow", false);
			anim.SetBool ("MagicThrow", false);

					anim.SetBool ("dogdeLeft", false);
			anim.SetBool ("DodgeRight", false);
			anim.SetBool ("JumpBack", false);
					anim.SetBool ("Shild", false);

					anim.SetInteger ("playerhitmax", 0);
			anim.SetInteger ("playerhit1", 0);
			anim.SetInteger("playerhit2", 0);
			anim.SetInteger("playerhit3", 0);

			anim.SetBool ("backtomainE", false);
			anim.SetBool ("opponentWin", true);
			anim.SetBool ("opponentDeath", false);
			
			anim.SetBool("death",true);

				// box3 is reloaded in the background once when it is current, and loaded
				// directly otherwise.
				if (reload == null && Application.loadedLevelName == "box3") reload = Application.LoadLevelAsync(Application.loadedLevelName);

				if (Application.loadedLevelName != "box3") {
					Application.LoadLevel ("box3");
				}

				// At 50 the player's health is still 90 or below, so this branch runs again on
				// each later frame of the current scene.
				HealthEnemyJS.playerHealth = 50;
			
		}
		
		//ENEMY TURN , PLAYER WIN
		if (HealthPlayerJS.enemyHealth <= 90) {
			
			// Reached when enemy health is 90 or below, for example after five head hits of 2 each
			// starting from 100.
			anim.SetBool ("BackToMain", true);
			
			//Combat
			anim.SetBool ("Rightblow", false);
		    anim.SetBool ("Leftblow", false);
            anim.SetBool ("SwingLeftBlow", false);
			anim.SetBool ("MagicThrow", false);

					anim.SetBool ("dogdeLeft", false);
			anim.SetBool ("DodgeRight", false);
			anim.SetBool ("JumpBack", false);

					anim.SetBool ("Shild", false);

					anim.SetInteger ("playerhitmax", 0);
			anim.SetInteger ("playerhit1", 0);
			anim.SetInteger("playerhit2", 0);
			anim.SetInteger("playerhit3", 0);
			
			anim.SetBool("playerhitmid",false);

            anim.SetBool ("backtomainE", false);
            anim.SetBool ("opponentWin", false);
			anim.SetBool ("opponentDeath", true);
			
			anim.SetBool("win",true);
			

			// The alerts are shown and hidden by position: the win image goes to the origin and
			// the death image goes 4500 units up.
			alertwin.transform.position = new Vector3(0, 0, 0); //show
			alertdeath.transform.position = new Vector3(0, 4500, 0); //hide

				
				// The stats are saved before box2 loads, so the next scene can read them back from
				// PlayerPrefs.
				PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
				PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
				PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
				PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);

				if (Application.loadedLevelName != "box2") {
					Application.LoadLevel ("box2");

				}
			
		}
		

		
		// On each 20th frame, every combat, hit and result flag is cleared and backtomainE and
		// startE are set; this also runs during a win or a loss.
		if(restore_timer == 20){
			
			anim.SetBool("BackToMain",true);
			
			//Combat
			anim.SetBool("Rightblow",false);
			anim.SetBool("Leftblow",false);
			anim.SetBool("SwingLeftBlow",false);
			anim.SetBool("MagicThrow",false);

					anim.SetBool("dogdeLeft",false);
			anim.SetBool("DodgeRight",false);
			anim.SetBool("JumpBack",false);
					anim.SetBool("Shild",false);

					anim.SetBool("death",false);
					anim.SetBool("win",false);
			
					anim.SetBool("headrighthit",false);
			anim.SetBool("headlefthit",false);
 
				
			anim.SetInteger ("playerhitmax", 0);
			anim.SetInteger ("playerhit1", 0);
			anim.SetInteger("playerhit2", 0);
			anim.SetInteger("playerhit3", 0);
			
			anim.SetBool("opponentDeath",false);
			anim.SetBool("opponentWin",false);
		
			anim.SetBool("eheadlefthit",false);
					anim.SetBool("eheadrighthit",false);
			
			//Reverts back to the main idle animation
			anim.SetBool("backtomainE",true);
			anim.SetBool("startE",true);
			
			// Starting again from 0 makes this reset repeat every 20 frames.
			restore_timer = 0;
		
				
				
		}
	}
}
