/*
 * An empty component with no fields or behavior.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Phonecall2 : MonoBehaviour
{


}
