using UnityEngine;


using System;

using UnityEngine.UI;



//магия. показывает количество магии. переводит из здоровья в магию.





[Serializable]







public class MagicPointLVL01  : MonoBehaviour



{



	



public Text txt;



/// <summary>
/// NonSerialized has no effect on a static field; MagicCount is never stored by Unity and is
/// rebuilt every frame.
/// </summary>
[NonSerialized]







	public static int MagicCount;	//количество магии







	public void Start ()



	{	



		txt = (Text)GetComponent("Text"); //текст в обекте



	}



	



	public void Update ()



	{



	// Integer health is divided as a float and then truncated: 100 gives 83, 50 gives 41, 1 gives
	// 0.
	MagicCount = (int)(HealthEnemyJS.playerHealth / 1.2f);



	txt.text = "ENERGY: " + MagicCount; 



	}



	



}
