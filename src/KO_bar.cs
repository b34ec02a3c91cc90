using UnityEngine;








public class KO_bar  : MonoBehaviour{

	





public RectTransform rect;



public float barScale;



public int minusvalue = 100;



//minus hp



// Use this for initialization



public void  Start (){



rect = (RectTransform)GetComponent("RectTransform");



}



// Update is called once per frame



public void  Update (){



// Player hp, for example, - 100; 



minusvalue=HealthEnemyJS.playerHealth;



// At 100 hp the result is 0; at 50 it is -(50 × 8.8) = -440, and at 0 it is -880, the full bar
// width.
barScale = 0-((100 - minusvalue) *8.8f);//equals 880 of scalemax. You may change this figure



rect.offsetMin = new Vector2(0, rect.offsetMin.y);



rect.offsetMax = new Vector2(barScale, rect.offsetMax.y);



}



}
