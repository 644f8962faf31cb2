using System;
using UnityEngine;

[Serializable]
public class MainMenu : MonoBehaviour
{
	// The selected menu entry, 0 to 7; rotation turns the camera toward its target.
	public static int counter;
}
