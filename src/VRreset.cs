/*
 * Touching Cube7 sets health to 100 and gold and pickups to 0. Unlike the replay triggers, it
 * saves these to PlayerPrefs before loading roomOculus, which is reloaded asynchronously if
 * already open.
 */
using UnityEngine;
[System.Serializable]
public class VRreset : MonoBehaviour { // goto new scene
void Start () {
}
void OnTriggerEnter(Collider other) {
if (other.name == "Cube7"){
		//Save the levels value
		HealthEnemyJS.playerHealth=100;
		HorrorScore.goldCount=0;
		jemsPointLVL01.jemsCount=0;
		PlayerPrefs.SetInt("SCORE:",HorrorScore.goldCount);
		PlayerPrefs.SetInt("HEALTH",HealthEnemyJS.playerHealth);
		PlayerPrefs.SetInt("PICKUP",jemsPointLVL01.jemsCount);
		PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
		//load the scene 
		var scene = Application.loadedLevelName;
		if (scene == "roomOculus") Application.LoadLevelAsync(scene);
		if (Application.loadedLevelName !="roomOculus")
		Application.LoadLevel ("roomOculus");
	}
}
}
