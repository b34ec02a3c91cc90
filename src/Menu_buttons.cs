/*
 * Scene buttons that write the shared player stats to PlayerPrefs and then switch scenes. Each one
 * skips the load when the target scene is already the current one.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu_buttons : MonoBehaviour
	{

	public virtual void Start ()
	{
	}

	public virtual void Load_box2 ()
	{
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);

		if (Application.loadedLevelName != "box2") {
			Application.LoadLevel ("box2");
		}
	}

	public virtual void Load_Loadbox2_China ()
	{
		// Only the enemy is set back to full health, and the player's stats carry over unchanged.
		HealthPlayerJS.enemyHealth = 100;

		if (Application.loadedLevelName != "Loadbox2") {
			Application.LoadLevel ("Loadbox2");
		}
	}

	public virtual void load_Events_AD ()
	{
		HealthPlayerJS.enemyHealth = 100;
		// The bonus is added to the current value with no upper limit, so health 80 becomes 130.
		HealthEnemyJS.playerHealth += 50;
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);

		GoldpointLVL01.goldCount += 200;
		PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);

		if (Application.loadedLevelName != "Load_Events") {
			Application.LoadLevel ("Load_Events");
		}
	}

	public virtual void Horror_quit ()
	{
		Application.Quit ();
		// Gold is stored under the key "SCORE:", which is separate from the "GOLD" key that the
		// other methods use.
		PlayerPrefs.SetInt ("SCORE:", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
	}
}
