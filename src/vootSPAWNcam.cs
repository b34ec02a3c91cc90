using System;
using UnityEngine;
using Random = UnityEngine.Random;

[System.Serializable]
public class vootSPAWNcam : MonoBehaviour {
	public Transform target; //the player to follow
	public float moveSpeed; //how fast must follow
	public float rotate; 
	public float distance;
	public Transform myTransform; //current transform data 

	public vootSPAWNcam (){
		moveSpeed = 0.5f;
		rotate= 0.5f;
		distance= 0.5f;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// Copies the player's rotation and position.
	/// </summary>
	public virtual void  Update (){
		myTransform.rotation =  target.rotation;
		myTransform.position = target.position;

	}
}
