using UnityEngine;
using System;

[System.Serializable]
public class RoomResetter : MonoBehaviour {
	public GameObject alertwin;
	public GameObject alertdeath;
	
	/// <summary>
	/// Hides both alert panels by moving them high above the view, restores health to 100, then
	/// reloads "room", or loads it from any other level.
	/// </summary>
	public void  reset_room (){
			alertwin.transform.position= new Vector3(0, 4000, 0);
			alertdeath.transform.position= new Vector3(0, 4500, 0);
			HealthEnemyJS.playerHealth = 100;
			if (Application.loadedLevelName == "room") Application.LoadLevelAsync(Application.loadedLevelName);
			
			// If the loaded level is not "room", it is loaded directly instead.
			if (Application.loadedLevelName != "room")
			    Application.LoadLevel("room");
			    
	}

	// Update is called once per frame
	public void  Update () {
	
	}
}
