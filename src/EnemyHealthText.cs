/*
 * Shows the enemy's health each frame in the Text component on this object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class EnemyHealthText : MonoBehaviour
	{
public Text txt ;

public virtual void Start ()
	{
		txt = (Text)this.GetComponent("Text");           
	}

	public virtual void Update ()
	{
		txt.text =  ("Health: " + HealthPlayerJS.enemyHealth);            
	}
}
