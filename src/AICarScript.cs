using System;
using UnityEngine;

[Serializable]
public class AICarScript : MonoBehaviour
{
	// Every wheel's SkidMarks shows its effect while this is true.
	public static bool Skidmark;
}
