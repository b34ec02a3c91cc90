/*
 * Shortens the enemy health bar from its left edge each frame as enemyHealth drops.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyHealthBar : MonoBehaviour
	{
public RectTransform rect;
public float barScale ;

public int health = HealthPlayerJS.enemyHealth; 


public virtual void Start ()

	{
		rect = (RectTransform)this.GetComponent("RectTransform");           }

	public virtual void Update ()

	{
		health = HealthPlayerJS.enemyHealth;
		// At health 90 the left edge moves in by 10 * 8.8 = 88; at 100 it stays at 0.
		barScale = (100-health) * 8.80F ;
		rect.offsetMin =new Vector2(barScale, rect.offsetMin.y);                   
		rect.offsetMax = new Vector2(-4.370514F, rect.offsetMax.y);
	}
}
