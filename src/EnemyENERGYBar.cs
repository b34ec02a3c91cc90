/*
 * Shrinks a UI bar from its right edge each frame as the shared magic count falls.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyENERGYBar : MonoBehaviour
	{
public RectTransform rect;
public float barScale ;

public int energy = MagicPointLVL01.MagicCount; 


public virtual void Start ()

	{
		rect = (RectTransform)this.GetComponent("RectTransform");           }

	public virtual void Update ()

	{
		energy = MagicPointLVL01.MagicCount;
		// At 100 the offset is 0, which is full width; at 50 it is -(50) * 8.8 = -440.
		barScale = 0 -(100-energy)*8.80F ;         
		rect.offsetMin =new Vector2(0, rect.offsetMin.y);                   
		rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);
	}
}
