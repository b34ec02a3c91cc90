/*
 * Handles the answers to Question1. q1_correct adds ScoreAward to the static
 * GoldpointLVL01.goldCount and saves it under the PlayerPrefs key SCORE, while q1_wrong leaves the
 * count unchanged. Both move Question1 to y 4500 and bluetrigger1 to y -3.
 */
using UnityEngine;
using System;

[System.Serializable]
public class score : MonoBehaviour {
	public UnityEngine.UI.Text PutScoreText;
	public int scoreNumber;
	public int ScoreAward;
	public GameObject Question1;
	public GameObject bluetrigger1;

	public score  (){
			scoreNumber = 10;
	}
	public void  start (){
			PutScoreText = GetComponent ("Text")as UnityEngine.UI.Text;
	}
	public void  q1_correct (){
			GoldpointLVL01.goldCount = GoldpointLVL01.goldCount + ScoreAward;
			PlayerPrefs.SetInt("SCORE", GoldpointLVL01.goldCount);
			Question1.transform.position= new Vector3(0, 4500, 0);
			bluetrigger1.transform.position= new Vector3(-27.8f, -3, 45.61f);
	}
	public void  q1_wrong (){

			GoldpointLVL01.goldCount = GoldpointLVL01.goldCount + 0;
			Question1.transform.position= new Vector3(0, 4500, 0);
			bluetrigger1.transform.position= new Vector3(-27.8f, -3, 45.61f);
	}

	
}
