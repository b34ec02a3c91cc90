using System;
using UnityEngine;
using Random = UnityEngine.Random;

[System.Serializable]
public class vootai : MonoBehaviour {
	public Transform target; //the player to follow
	public float moveSpeed; //how fast must follow
	public float rotationSpeed;
	public float distance;
	public Transform myTransform; //current transform data 

	public vootai (){
		moveSpeed = 0.5f;
		rotationSpeed = 0.5f;
		distance= 0.5f;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// Same logic as TargetFollower but with float tuning and an inspector range. With the 0.5
	/// default it only moves when almost touching the player.
	/// </summary>
	public virtual void  Update (){
		myTransform.rotation = Quaternion.Slerp (myTransform.rotation, Quaternion.LookRotation (target.position - myTransform.position),rotationSpeed* Time.deltaTime);
		if(Vector3.Distance (transform.position, target.transform.position) < distance){ //if the player is closer than this distance it will follow
			myTransform.position += myTransform.forward * moveSpeed* Time.deltaTime;
		}
	}
}
