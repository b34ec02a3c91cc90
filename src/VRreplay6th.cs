/*
 * Touching Cube8 forces the pickup count to 5 rather than reading it from PlayerPrefs, and sets
 * health to 50 and gold to 0. It then loads roomOculus and saves the three values and the timer.
 */
using UnityEngine;
[System.Serializable]
public class VRreplay6th : MonoBehaviour { // goto new scene
void Start () {
}
void OnTriggerEnter(Collider other) {
if (other.name == "Cube8"){
		//Save the levels value
		jemsPointLVL01.jemsCount=5;
		HealthEnemyJS.playerHealth=50;
		HorrorScore.goldCount=0;
		//load the scene 
		var scene = Application.loadedLevelName;
		if (scene == "roomOculus") Application.LoadLevelAsync(scene);
		if (Application.loadedLevelName !="roomOculus")
		Application.LoadLevel ("roomOculus");
		PlayerPrefs.SetInt("SCORE:",HorrorScore.goldCount);
		PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt("PICKUP",jemsPointLVL01.jemsCount);
		PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
	}
}
}
