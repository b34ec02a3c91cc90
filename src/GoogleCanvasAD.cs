/*
 * Reacts to this object's trigger contacts with objects named THEPICTUREplace1 to
 * THEPICTUREplace6. Entering one moves GoogleCanvas to the world origin, writes a numbered message
 * into readme and activates only the GoogleBTN object with the same number, hiding the other five.
 * Leaving one moves the pictrigger object with that number to a fixed position shared by all six.
 * Start hides all six buttons.
 */
using UnityEngine;
using UnityEngine.UI;//need to call this library for the Text ui        

    [System.Serializable]
public class GoogleCanvasAD : MonoBehaviour {
    
    public Text readme;
    
    /// <summary>
    /// Moved to the world origin on every matching entry, whichever number it is.
    /// </summary>
    public GameObject GoogleCanvas;
    
    /// <summary>
    /// GoogleBTN01 to GoogleBTN06 pair by number with THEPICTUREplace1 to THEPICTUREplace6, and
    /// after any matching entry exactly one of them is active.
    /// </summary>
    public GameObject GoogleBTN01;
    public GameObject GoogleBTN02;
    public GameObject GoogleBTN03;
    public GameObject GoogleBTN04;
    public GameObject GoogleBTN05;
    public GameObject GoogleBTN06;
    
    /// <summary>
    /// Each is moved on exit from the THEPICTUREplace object with the same number.
    /// </summary>
    public GameObject pictrigger1;
    public GameObject pictrigger2;
    public GameObject pictrigger3;
    public GameObject pictrigger4;
    public GameObject pictrigger5;
    public GameObject pictrigger6;
   
    public void Start()
    {
        // Falls back to a Text on this same GameObject only when none was assigned in the
        // Inspector.
        if (readme == null) readme = GetComponent<Text> ();

        GoogleBTN01.SetActive(false);
        GoogleBTN02.SetActive(false);
        GoogleBTN03.SetActive(false);
        GoogleBTN04.SetActive(false);
        GoogleBTN05.SetActive(false);
        GoogleBTN06.SetActive(false);
    }

    /// <summary>
    /// The names differ, so at most one branch runs per contact, and a collider with any other name
    /// changes nothing here.
    /// </summary>
    public void OnTriggerEnter (Collider other) {
        if (other.name == "THEPICTUREplace1"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the first fragment.Go for the next one.";
            GoogleBTN01.SetActive(true);
            GoogleBTN02.SetActive(false);
            GoogleBTN03.SetActive(false);
            GoogleBTN04.SetActive(false);
            GoogleBTN05.SetActive(false);
            GoogleBTN06.SetActive(false);
        }

        if (other.name == "THEPICTUREplace2"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the Second fragment.Go for the next one.";
            GoogleBTN01.SetActive(false);
            GoogleBTN02.SetActive(true);
            GoogleBTN03.SetActive(false);
            GoogleBTN04.SetActive(false);
            GoogleBTN05.SetActive(false);
            GoogleBTN06.SetActive(false);
        }

        // Entering THEPICTUREplace3 leaves only GoogleBTN03 active; a later contact with
        // THEPICTUREplace1 switches the active button back to GoogleBTN01.
        if (other.name == "THEPICTUREplace3"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the Third fragment.Go for the next one.";
            GoogleBTN01.SetActive(false);
            GoogleBTN02.SetActive(false);
            GoogleBTN03.SetActive(true);
            GoogleBTN04.SetActive(false);
            GoogleBTN05.SetActive(false);
            GoogleBTN06.SetActive(false);
        }

        if (other.name == "THEPICTUREplace4"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the Fourth fragment.Go for the next one.";
            GoogleBTN01.SetActive(false);
            GoogleBTN02.SetActive(false);
            GoogleBTN03.SetActive(false);
            GoogleBTN04.SetActive(true);
            GoogleBTN05.SetActive(false);
            GoogleBTN06.SetActive(false);
        }

        if (other.name == "THEPICTUREplace5"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the Fifth fragment.Go for the next one.";
            GoogleBTN01.SetActive(false);
            GoogleBTN02.SetActive(false);
            GoogleBTN03.SetActive(false);
            GoogleBTN04.SetActive(false);
            GoogleBTN05.SetActive(true);
            GoogleBTN06.SetActive(false);
        }

        // The last message drops the "Go for the next one." hint that the first five carry.
        if (other.name == "THEPICTUREplace6"){
            GoogleCanvas.transform.position = new Vector3(0,0,0);
            readme.text = "You just put the Sixth fragment.";
            GoogleBTN01.SetActive(false);
            GoogleBTN02.SetActive(false);
            GoogleBTN03.SetActive(false);
            GoogleBTN04.SetActive(false);
            GoogleBTN05.SetActive(false);
            GoogleBTN06.SetActive(true);
        }
    }
	
    /// <summary>
    /// Uses the same name matching as entry but moves the pictrigger object rather than the button,
    /// and all six go to the same coordinates.
    /// </summary>
    void OnTriggerExit (Collider other) {
 
        if (other.name == "THEPICTUREplace1"){
            pictrigger1.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }

        if (other.name == "THEPICTUREplace2"){
            pictrigger2.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }

        if (other.name == "THEPICTUREplace3"){
            pictrigger3.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }

        if (other.name == "THEPICTUREplace4"){
            pictrigger4.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }

        if (other.name == "THEPICTUREplace5"){
            pictrigger5.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }

        if (other.name == "THEPICTUREplace6"){
            pictrigger6.transform.position = new Vector3(-32.821f, -40.000f, 29.636f);
        }
    }
}
