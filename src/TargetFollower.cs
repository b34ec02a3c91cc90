using System;
using UnityEngine;
using Random = UnityEngine.Random;

[System.Serializable]
public class TargetFollower : MonoBehaviour {
	public Transform target; //the player to follow
	public int moveSpeed; //how fast must follow
	public int rotationSpeed;
	public Transform myTransform; //current transform data 

	public TargetFollower (){
		moveSpeed = 1;
		rotationSpeed = 1;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	/// <summary>
	/// An object tagged "player" must exist when Start runs.
	/// </summary>
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// Turns toward the player at a rate set by rotationSpeed. It only advances while within 12
	/// units, moving along its own forward axis, so its path follows the turn.
	/// </summary>
	public virtual void  Update (){
		myTransform.rotation = Quaternion.Slerp (myTransform.rotation, Quaternion.LookRotation (target.position - myTransform.position),rotationSpeed* Time.deltaTime);
		if(Vector3.Distance (transform.position, target.transform.position) < 12){ //if the player is closer than this distance it will follow
			myTransform.position += myTransform.forward * moveSpeed* Time.deltaTime;
		}
	}
}
