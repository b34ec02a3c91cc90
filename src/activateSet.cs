/*
 * Swaps which scene sets are shown whenever this object's collider touches a trigger named "set
 * (1)" through "set (17)". Six set objects are toggled together with a separate coffin and dead
 * body. Start puts them in an opening state, and every OnTriggerEnter branch rewrites all eight
 * objects, so the result depends only on the trigger touched, not on earlier ones. Shown sets sit
 * at height 1.27, or 2.026477 for the bathroom, which has its own x and z. Hidden ones are
 * deactivated and, in most branches, moved to height -1000 at the same x and z. Four branches also
 * play a clip through the AudioSource on this object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// RequireComponent makes Unity add an AudioSource when this component is added, so the
/// GetComponent&lt;AudioSource&gt;() calls in the sound branches find one to play through.
/// </summary>
[Serializable]
[RequireComponent(typeof(AudioSource))]
public class activateSet : MonoBehaviour
{
	/// <summary>
	/// Every GameObject field must be assigned in the Inspector, because Start dereferences all
	/// eight; one left empty throws before the opening layout is finished.
	/// </summary>
	public GameObject setCoffin;
	public GameObject setLamp;
	public GameObject setPhone;
	public GameObject setBathroom;
	public GameObject setAutopsy;
	public GameObject setType;
	/// <summary>
	/// Unlike the six set fields, deadbody and coffin are only switched on and off, never moved.
	/// </summary>
	public GameObject deadbody;
	public GameObject coffin;
	/// <summary>
	/// These clips are played with PlayOneShot at volume scale 3. thunder1 is used only by "set
	/// (15)", thunder by "set (4)" and "set (9)", and lit2 by "set (4)" and "set (5)".
	/// </summary>
	public AudioClip thunder1;
	public AudioClip thunder;
	public AudioClip lit2;

	/// <summary>
	/// In the opening state only setCoffin and coffin are shown. It matches the "set (10)" and "set
	/// (14)" branches, so touching either of those triggers restores the start.
	/// </summary>
	public virtual void Start()
	{
		setCoffin.SetActive(true);
		// The shown pose (-25.8, 1.27, 35.8) is shared by setCoffin, setLamp, setPhone, setAutopsy
		// and setType, so sets shown together overlap at the same spot.
		setCoffin.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
		setLamp.SetActive(false);
		setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
		setPhone.SetActive(false);
		setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
		setBathroom.SetActive(false);
		// The bathroom keeps its own x and z (-38.31516, 43.53111); only its height changes
		// between hidden (-1000) and shown (2.026477).
		setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
		setAutopsy.SetActive(false);
		setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
		setType.SetActive(false);
		setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
		coffin.SetActive(true);
		deadbody.SetActive(false);
	}

	/// <summary>
	/// A branch is chosen by exact string equality on the other collider's GameObject name, so a
	/// renamed trigger, or any name outside "set (1)" to "set (17)", changes nothing. The checks
	/// are separate ifs, but a name can equal only one string, so at most one branch runs per
	/// contact.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		// This matches the opening state with the lamp added: setCoffin and setLamp are shown and
		// coffin is on.
		if (other.name == "set (1)")
		{
			setCoffin.SetActive(true);
			setCoffin.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			coffin.SetActive(true);
			deadbody.SetActive(false);
		}
		// Only setLamp remains, and the coffin object is switched off as well.
		if (other.name == "set (2)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// Lamp, phone and bathroom are shown together, with the bathroom raised to its own shown
		// height of 2.026477.
		if (other.name == "set (3)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(true);
			setBathroom.transform.position = new Vector3(-38.31516f, 2.026477f, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// The visible layout is the same as for "set (3)", with sound added.
		if (other.name == "set (4)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(true);
			setBathroom.transform.position = new Vector3(-38.31516f, 2.026477f, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			// PlayOneShot layers clips instead of replacing them, so thunder and lit2 start
			// together in the same frame. The volume scale of 3 plays each at three times the
			// source's volume.
			GetComponent<AudioSource>().PlayOneShot(thunder, 3);
			coffin.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(lit2, 3);
		}
		// Phone, autopsy and type are shown. This is one of two branches, along with "set (13)",
		// that switch the dead body on.
		if (other.name == "set (5)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(true);
			setAutopsy.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			deadbody.SetActive(true);
			coffin.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(lit2, 3);
		}
		// Phone and type are shown, with the dead body and coffin off.
		if (other.name == "set (6)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		if (other.name == "set (7)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// setCoffin and the coffin object return together, this time alongside setType.
		if (other.name == "set (8)")
		{
			setCoffin.SetActive(true);
			setCoffin.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			coffin.SetActive(true);
			deadbody.SetActive(false);
		}
		// Lamp, phone and autopsy are shown and thunder plays. Unlike "set (5)" and "set (13)",
		// the dead body stays off even though the autopsy set is shown.
		if (other.name == "set (9)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(true);
			setAutopsy.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(thunder, 3);
		}
		// This layout is identical to Start's, so passing this trigger resets the scene to its
		// opening state; "set (14)" does the same.
		if (other.name == "set (10)")
		{
			setCoffin.SetActive(true);
			setCoffin.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			coffin.SetActive(true);
			deadbody.SetActive(false);
		}
		// The phone set is shown on its own.
		if (other.name == "set (11)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// The bathroom is shown on its own, at its shown pose (-38.31516, 2.026477, 43.53111).
		if (other.name == "set (12)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(true);
			setBathroom.transform.position = new Vector3(-38.31516f, 2.026477f, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// This is like "set (5)" without setType and without sound: phone, autopsy and the dead
		// body are shown.
		if (other.name == "set (13)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(true);
			setAutopsy.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(true);
			coffin.SetActive(false);
		}
		if (other.name == "set (14)")
		{
			setCoffin.SetActive(true);
			setCoffin.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			coffin.SetActive(true);
			deadbody.SetActive(false);
		}
		// Phone and type are shown, as in "set (6)", and thunder1 plays; this is the only branch
		// that uses that clip.
		if (other.name == "set (15)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(false);
			setLamp.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(false);
			setBathroom.transform.position = new Vector3(-38.31516f, -1000, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
			GetComponent<AudioSource>().PlayOneShot(thunder1, 3);
		}
		// Lamp, bathroom, autopsy and type are shown at once. Lamp, autopsy and type share the
		// pose (-25.8, 1.27, 35.8), while the bathroom sits apart.
		if (other.name == "set (16)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(false);
			setPhone.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setBathroom.SetActive(true);
			setBathroom.transform.position = new Vector3(-38.31516f, 2.026477f, 43.53111f);
			setAutopsy.SetActive(true);
			setAutopsy.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setType.SetActive(true);
			setType.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
		// The visible layout is the same as for "set (3)" and "set (4)", but no sound plays.
		if (other.name == "set (17)")
		{
			setCoffin.SetActive(false);
			setCoffin.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setLamp.SetActive(true);
			setLamp.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setPhone.SetActive(true);
			setPhone.transform.position = new Vector3(-25.8f, 1.27f, 35.8f);
			setBathroom.SetActive(true);
			setBathroom.transform.position = new Vector3(-38.31516f, 2.026477f, 43.53111f);
			setAutopsy.SetActive(false);
			setAutopsy.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			setType.SetActive(false);
			setType.transform.position = new Vector3(-25.8f, -1000, 35.8f);
			deadbody.SetActive(false);
			coffin.SetActive(false);
		}
	}
}
