using UnityEngine;

/// <summary>
/// Button handlers each store one attack code in the shared static; codes run 1 to 8 and nothing
/// here clears them.
/// </summary>
[System.Serializable]
public class AttackButton : MonoBehaviour {

	//pressed button
	public static int pressed_button;  

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	//Update is called once per frame
	public virtual void Update () {
	}

	//RIGHT
	//RELEASE RIGHT BUTTON 
	public virtual void rightblow () { 
	
		//pressed_button is variable , 1
		pressed_button = 1;       
		// Later presses overwrite earlier ones, so only the last pressed code is kept.
		Debug.Log ("Right BOX attack"); 
	}

	//LEFT
	public virtual void leftblow () { 
		
		//LEFT pressed_button is variable , 2
		pressed_button = 2;
		Debug.Log ("left BOX attack");
	}

	//SWING LEFT 

	public virtual void swinglblow () { 

		//SWING LEFT pressed_button is variable , 3
		pressed_button = 3;
		Debug.Log ("Swing");
	
		}

	//USE MAGIC
	public virtual void magicthrow () { 

		//USE MAGIC pressed_button is variable , 4
		pressed_button = 4;
		Debug.Log ("magic");
	
	}

	//LEFT DUCK
	public virtual void leftduck () { 
		
		//LEFT DUCK pressed_button is variable , 5
		pressed_button = 5;
		Debug.Log ("left duck");
	}

	//RIGHT DUCK
	public virtual void rightduck () { 
	
		//RIGHT DUCK pressed_button is variable , 6
		pressed_button = 6;
		Debug.Log ("right duck");
	
	}

	//JUMP BACK
	public virtual void JumpBack () { 

		//JUMP BACK pressed_button is variable , 7
		pressed_button = 7;
		Debug.Log ("Jump Back");
	
	}

	//SHILD
	public virtual void Shild () { 

		//SHILD pressed_button is variable , 8
		pressed_button = 8;
		Debug.Log ("Shild");
	
	}
}
