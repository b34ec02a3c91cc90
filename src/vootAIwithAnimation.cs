using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class vootAIwithAnimation : MonoBehaviour {
	public AudioClip vut1;
	public AudioClip vut2;
	public AudioClip vut3;
	public AudioClip ralrania877;
	public AudioClip ralrania878;
	public  Transform target; //the player to follow
	public float moveSpeed; //how fast must follow
	public float distance;
	public float movespeed1;
	public float movespeed2;
	public  int rotationSpeed;
	public Transform myTransform; //current transform data 
	public Animator anim1;
	public Animation animation;
	// The distance at the end of the last frame, so that each range's clips start on entering it.
	float lastDistance = float.MaxValue;

	public vootAIwithAnimation (){
		moveSpeed = 0.5f;
		distance= 0.5f;
		movespeed1 = 0.5f;
		movespeed2 = 0.5f;
		rotationSpeed = 1;
	}
	public virtual void  Awake (){
		myTransform	 = transform;
	}
	public virtual void  Start (){
		target = GameObject.FindWithTag("player").transform;
	}
	/// <summary>
	/// The three distance checks are independent, so the ranges stack: within 7.5 units all three
	/// branches run in the same frame.
	/// </summary>
	public virtual void  Update (){
		myTransform.rotation = Quaternion.Slerp (myTransform.rotation, Quaternion.LookRotation (target.position - myTransform.position),rotationSpeed* Time.deltaTime);
		// Each range's one-shot clips start once, on the frame the player comes within it.
		if(Vector3.Distance (transform.position, target.transform.position) < distance){ //if the player is closer than this distance it will follow
			if (lastDistance >= distance) GetComponent<AudioSource>().PlayOneShot(vut1,0.3f);
			myTransform.position += myTransform.forward * moveSpeed* Time.deltaTime;
		}
		if(Vector3.Distance (transform.position, target.transform.position) < 8){
			anim1.SetBool("slothlook", true);
			if (lastDistance >= 8){
				GetComponent<AudioSource>().PlayOneShot(vut2,0.5f);
				GetComponent<AudioSource>().PlayOneShot(ralrania877, 1);
			}
			myTransform.position += myTransform.forward * movespeed1 * Time.deltaTime;
		}
		if(Vector3.Distance (transform.position, target.transform.position) < 7.5f){
			anim1.SetBool("slothjump", true);
			if (lastDistance >= 7.5f) GetComponent<AudioSource>().PlayOneShot(vut3,1);
			myTransform.position += myTransform.forward * movespeed2 * Time.deltaTime;
		}
		lastDistance = Vector3.Distance (transform.position, target.transform.position);
	}
}
