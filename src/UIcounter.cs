/*
 * Shows the static UICount as "UI: n" in the Text on this object, refreshed every frame, so
 * changes made by other code appear on the next frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class UIcounter : MonoBehaviour {
    public Text txt;

	[NonSerialized]
	public static int  UICount;

public void Start () 
{
	txt = GetComponent("Text") as Text;
}

  public void Update () 
{ 
	txt.text = "UI: " + UICount;
}
	
}
