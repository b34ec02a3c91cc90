/*
 * Shows the public static EnergyCount, which any code can change, in this object's Text each frame
 * after "CURRENCY: ".
 */
using UnityEngine;
using UnityEngine.UI;

    [System.Serializable]

public class EnergypointLVL01 : MonoBehaviour {
    [System.NonSerialized] // Hides this variable in the Inspector
    public static int EnergyCount;
    public Text txt;

       void Start () {
        txt = GetComponent<Text>();
    }


       void Update () {
        txt.text = "CURRENCY: " + EnergyCount;
    }
}
