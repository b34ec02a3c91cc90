/*
 * Writes the static jemsCount to this object's Text as "PICKUPS: n" every frame, so every instance
 * shows the same shared count.
 */
using UnityEngine;
using System;

[System.Serializable]
public class jemsPointLVL01 : MonoBehaviour {
	
	public UnityEngine.UI.Text txt;
	[NonSerialized]public static int jemsCount;
	
	public void  Start (){
			txt = GetComponent ("Text")as UnityEngine.UI.Text;
	}

	public void  Update (){
			txt.text = "PICKUPS: " + jemsCount;
	}

}
