/*
 * Widens a UI bar each frame from the shared gold count by writing its RectTransform offsets
 * directly, so no other code has to push updates to it.
 */
using System;
using UnityEngine;

[Serializable]
public class CurrencyBar : MonoBehaviour
	{
public RectTransform rect;
public float barScale ;

public int currency = GoldpointLVL01.goldCount; 


public virtual void Start ()

	{
		rect = (RectTransform)this.GetComponent("RectTransform");           }

	public virtual void Update ()

	{
		currency = GoldpointLVL01.goldCount;
		barScale = 0 -(100-currency) * 4.80F ;         
		rect.offsetMin =new Vector2(0, rect.offsetMin.y);                   
		rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);
		
				// With goldCount 20 the right offset becomes (100 + 20) * 4.8 = 576.
				barScale = 0 +(100+currency) * 4.80F ;         
				rect.offsetMin =new Vector2(0, rect.offsetMin.y);                   
				rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);
		
	}
}
