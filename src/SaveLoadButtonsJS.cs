/*
 * Saves, loads and resets the four shared stats in PlayerPrefs under the keys HEALTH, GOLD, JEMS
 * and MAGIC. The menu buttons and enemy_anim write to the same keys. Start does the same load as
 * Load, so the stored stats are applied whenever this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class SaveLoadButtonsJS : MonoBehaviour
	{
	
	public virtual void Start ()
	{
		
		// GetInt returns 0 for a missing key, so when nothing is saved, or 0 is saved, the current
		// health is kept rather than set to 0.
		if (PlayerPrefs.GetInt ("HEALTH") != 0)
			HealthEnemyJS.playerHealth = PlayerPrefs.GetInt ("HEALTH");
		
		// Unlike health, these stats become 0 when no value is stored.
		GoldpointLVL01.goldCount = PlayerPrefs.GetInt ("GOLD");
		jemsPointLVL01.jemsCount = PlayerPrefs.GetInt ("JEMS");
		MagicPointLVL01.MagicCount = PlayerPrefs.GetInt ("MAGIC");
	}
	
	public virtual void Save ()
	{
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);
	}
	
	public virtual void Load ()
	{
		
		if (PlayerPrefs.GetInt ("HEALTH") != 0)
			HealthEnemyJS.playerHealth = PlayerPrefs.GetInt ("HEALTH");
		
		GoldpointLVL01.goldCount = PlayerPrefs.GetInt ("GOLD");
		jemsPointLVL01.jemsCount = PlayerPrefs.GetInt ("JEMS");
		MagicPointLVL01.MagicCount = PlayerPrefs.GetInt ("MAGIC");
	}
	
	public virtual void New ()
	{

		HealthEnemyJS.playerHealth = 100;
		// A new game starts at 100 health, 100 gold, 50 gems and 10 magic, and writes them at once
		// so a later Load gets the same values back.
		GoldpointLVL01.goldCount = 100;
		jemsPointLVL01.jemsCount = 50;
		MagicPointLVL01.MagicCount = 10;
		
		
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);
		

	}
	
	//CHINA//
	public virtual void claim_reward_chinese ()
	{
		HealthEnemyJS.playerHealth += 100;
		GoldpointLVL01.goldCount += 200;
		
		// Adds first and clamps after, so health 30 becomes 130 and is cut to 100, and gold 50
		// becomes 250 and is cut to 200.
		if (HealthEnemyJS.playerHealth >= 100)
			HealthEnemyJS.playerHealth = 100;
		
		if (GoldpointLVL01.goldCount >= 200)
			GoldpointLVL01.goldCount = 200;
		
		PlayerPrefs.SetInt ("HEALTH", HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt ("GOLD", GoldpointLVL01.goldCount);
		PlayerPrefs.SetInt ("JEMS", jemsPointLVL01.jemsCount);
		PlayerPrefs.SetInt ("MAGIC", MagicPointLVL01.MagicCount);
		
	}
	
}
