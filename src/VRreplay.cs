/*
 * Touching the object named Cube8 sets health to 50 and gold to 0 and reads the stored pickup
 * count. It then loads roomOculus, asynchronously if that scene is already open, and writes the
 * values and timer back to PlayerPrefs.
 */
using UnityEngine;
[System.Serializable]
public class VRreplay : MonoBehaviour { // goto new scene
void Start () {
}
void OnTriggerEnter(Collider other) {
if (other.name == "Cube8"){
		//Save the levels value
		HealthEnemyJS.playerHealth=50;
		HorrorScore.goldCount=0;
		jemsPointLVL01.jemsCount=PlayerPrefs.GetInt("PICKUP");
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
