/*
 * Each frame, turns this object smoothly toward one of several targets, chosen by the static
 * MainMenu.counter. Each counter value from 0 to 7 selects the target with the same index. Any
 * other value leaves the rotation as it is. There is no state beyond the array, and no call order
 * is needed.
 */
using System;
using UnityEngine;

[Serializable]
public partial class rotation : MonoBehaviour
{
	public MainMenu Csharp;
	/// <summary>
	/// Indexed directly by MainMenu.counter, so it needs an element at every index the counter
	/// reaches. For example, a counter of 5 with only five elements throws
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[] targetPosition;

	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
		Csharp = (MainMenu) GetComponent("MainMenu");
	}

	public virtual void Update()
	{
		// The eight branches are identical except for the index, and at most one matches in a
		// frame.
		if (MainMenu.counter == 0)
		{
			Vector3 target = targetPosition[0].transform.position;
			// Builds the rotation whose forward axis points from this object to the target, with
			// world up kept upright.
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			// Slerp by Time.deltaTime times 2 covers a fraction of the remaining angle each frame.
			// At 60 fps that is about 0.033, or roughly 3.3 percent. The turn therefore eases out,
			// slowing as it nears the target, at a pace that stays about the same across frame
			// rates.
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 1)
		{
			Vector3 target = targetPosition[1].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 2)
		{
			Vector3 target = targetPosition[2].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 3)
		{
			Vector3 target = targetPosition[3].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 4)
		{
			Vector3 target = targetPosition[4].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 5)
		{
			Vector3 target = targetPosition[5].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 6)
		{
			Vector3 target = targetPosition[6].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 7)
		{
			Vector3 target = targetPosition[7].transform.position;
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
	}

	public virtual void Main()
	{
	}
}
