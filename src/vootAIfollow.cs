using System;
using UnityEngine;

[System.Serializable]
public class vootAIfollow : MonoBehaviour {
	public Transform target; //the player to follow
	public float moveSpeed; //how fast must follow
	public float distance;
	public Transform myTransform; //current transform data 

	public vootAIfollow (){
		moveSpeed = 0.5f;
		distance= 0.5f;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// There is no turning here. It moves along whatever forward it already has, and only while
	/// within distance of the player (0.5 units by default).
	/// </summary>
	public virtual void  Update (){
		if(Vector3.Distance (transform.position, target.transform.position) < distance){ //if the player is closer than this distance it will follow
			myTransform.position += myTransform.forward * moveSpeed* Time.deltaTime;
		}
	}
}
