/*
 * Shrinks the player's health bar from its right edge each frame, reading
 * HealthEnemyJS.playerHealth.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerHealthBar : MonoBehaviour
	{
public RectTransform rect;
public float barScale ;

public int health = HealthEnemyJS.playerHealth; 


public virtual void Start ()

	{
		rect = (RectTransform)this.GetComponent("RectTransform");           }

	public virtual void Update ()

	{
		health = HealthEnemyJS.playerHealth;
		// Health 100 gives 0, health 75 gives -(25) * 8.8 = -220, and health above 100 gives a
		// positive offset.
		barScale = 0 -(100-health) * 8.80F ;            
		rect.offsetMin =new Vector2(0, rect.offsetMin.y);                   
		rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);
	}
}
