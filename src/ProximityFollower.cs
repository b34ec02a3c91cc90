using UnityEngine;
using Random = UnityEngine.Random;

[System.Serializable]
public class ProximityFollower : MonoBehaviour {
	public Transform target; //the player to follow
	public int moveSpeed; //how fast must follow
	public int rotationSpeed;
	public Transform myTransform; //current transform data 

	public ProximityFollower (){
		moveSpeed = 1;
		rotationSpeed = 1;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// Same follow logic as TargetFollower with a 5 unit range. The integer speeds mean tuning goes
	/// in whole steps.
	/// </summary>
	public virtual void  Update (){
		myTransform.rotation = Quaternion.Slerp (myTransform.rotation, Quaternion.LookRotation (target.position - myTransform.position),rotationSpeed* Time.deltaTime);
		if(Vector3.Distance (transform.position, target.transform.position) < 5){ //if the player is closer than this distance it will follow
			myTransform.position += myTransform.forward * moveSpeed* Time.deltaTime;
		}
	}
}
