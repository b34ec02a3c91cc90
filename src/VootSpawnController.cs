/*
 * Plays a yellow rise scene keyed on trigger names. Entering MIDyellowSPAWN shows a blood pool and
 * a rising figure with sounds, and leaving it destroys THISSHIT. Entering MIDyellowSPAWNdestroy
 * hides both again and, three seconds later, removes this component and THISSHIT. Hidden objects
 * are deactivated and parked at y -30.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
/*yellow audio handler*/
[RequireComponent (typeof (AudioSource))]
public class VootSpawnController : MonoBehaviour
{
	public UnityEngine.UI.Text info;
	public GameObject bloodpool1;
	public GameObject vootrise;
	public AudioClip vootsound;
	public GameObject HidePoint1;
	public GameObject HidePoint2;
	public GameObject HidePoint3;
	public GameObject HidePoint4;
	public GameObject THISSHIT;
	public GameObject DESTROYTHISSHIT;
	public AudioClip sudden1;
	public Animator anim1;
	
	/// <summary>
	/// Hides the hide points and the blood pool when the scene starts; info and anim1 keep their
	/// Inspector values.
	/// </summary>
	public void Start()
	{
			HidePoint1.SetActive (false);
			// All four hide points share one parked position, set while they are inactive.
			HidePoint1.transform.position= new Vector3(-27.01997f, -30f, 45.21799f);
			HidePoint2.SetActive (false);
			HidePoint2.transform.position= new Vector3(-27.01997f, -30f, 45.21799f);
			HidePoint3.SetActive (false);
			HidePoint3.transform.position= new Vector3(-27.01997f, -30f, 45.21799f);
			HidePoint4.SetActive (false);
			HidePoint4.transform.position= new Vector3(-27.01997f, -30f, 45.21799f);
			if (info == null) info = GetComponent ("Text")as UnityEngine.UI.Text;
			if (anim1 == null) anim1= GetComponent("Animator")as Animator;
			
			bloodpool1.SetActive (false);
	}
	
	public IEnumerator OnTriggerEnter (Collider other)
	{
	
			if (other.name == "MIDyellowSPAWN") {
					info.text = string.Empty;
					info.color = Color.yellow;
					bloodpool1.SetActive (true);
					bloodpool1.transform.position= new Vector3 (-32.57f, 0.32f, 36.68f);
					GetComponent<AudioSource>().PlayOneShot(sudden1, 3);
				}

			// Both MIDyellowSPAWN checks run for the same collider one after the other, so the
			// pool is placed first and the rising figure right after it.
			if (other.name == "MIDyellowSPAWN") {
					vootrise.SetActive (true);
					vootrise.transform.position= new Vector3(-32.217f, 0.34f, 36.372f);
					anim1.SetBool("risefromblood", true);
					GetComponent<AudioSource>().PlayOneShot(vootsound, 4);
					// DESTROYTHISSHIT is only repositioned here, to y 0.2.
					DESTROYTHISSHIT.transform.position= new Vector3(-32f,0.2f,46.13f);
				}

			if (other.name == "MIDyellowSPAWNdestroy") {
					GetComponent<AudioSource>().PlayOneShot(vootsound, 4);
					vootrise.SetActive (false);
					bloodpool1.SetActive (false);
					bloodpool1.transform.position= new Vector3 (-32.57f, -30f, 36.68f);
					vootrise.transform.position= new Vector3(-32.217f, -30f, 36.372f);
		
					yield return new WaitForSeconds (3);
					// Destroy(this) removes only this component. The next line still runs because
					// Destroy is deferred to the end of the frame.
					Destroy(this);
					Destroy(THISSHIT);
			}//OnTrigger EnterIf
	}//Void OnTriggerEnter



	void OnTriggerExit (Collider other)
	{
			if (other.name == "MIDyellowSPAWN") {
					// This is the same object the destroy branch removes after its wait.
					Destroy (THISSHIT);
				}
	}
}
