/*
 * Shows the public static goldCount, which any code can change, in this object's Text each frame
 * after "SCORE: ".
 */
using UnityEngine;
using UnityEngine.UI;

    [System.Serializable]

public class GoldpointLVL01 : MonoBehaviour {
    [System.NonSerialized] // Hides this variable in the Inspector
    public static int goldCount;
    public Text txt;

    void Start () {
        txt = GetComponent<Text>();
    }

    void Update () {
        txt.text = "SCORE: " + goldCount;
    }
}
