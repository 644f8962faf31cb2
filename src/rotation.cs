using System;
using UnityEngine;

[Serializable]
public partial class rotation : MonoBehaviour
{
	public MainMenu Csharp;
	public GameObject[] targetPosition;

	public rotation()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
		Csharp = (MainMenu) GetComponent("MainMenu");
	}

	public virtual void Update()
	{
		// The eight branches differ only in the index, so counter must stay within 0 to 7 and
		// targetPosition needs at least eight entries; any other counter leaves the rotation
		// unchanged.
		if (MainMenu.counter == 0)
		{
			Vector3 target = targetPosition[0].transform.position;
			// LookRotation with Vector3.up keeps the camera level while facing the target.
			Quaternion newRotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
			// A Slerp factor of deltaTime times 2 eases the turn: at 60 frames per second each
			// frame covers about 3.3 percent of the remaining angle, slowing as it nears the
			// target.
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 1)
		{
			Vector3 target2 = targetPosition[1].transform.position;
			Quaternion newRotation2 = Quaternion.LookRotation(target2 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation2, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 2)
		{
			Vector3 target3 = targetPosition[2].transform.position;
			Quaternion newRotation3 = Quaternion.LookRotation(target3 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation3, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 3)
		{
			Vector3 target4 = targetPosition[3].transform.position;
			Quaternion newRotation4 = Quaternion.LookRotation(target4 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation4, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 4)
		{
			Vector3 target5 = targetPosition[4].transform.position;
			Quaternion newRotation5 = Quaternion.LookRotation(target5 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation5, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 5)
		{
			Vector3 target6 = targetPosition[5].transform.position;
			Quaternion newRotation6 = Quaternion.LookRotation(target6 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation6, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 6)
		{
			Vector3 target7 = targetPosition[6].transform.position;
			Quaternion newRotation7 = Quaternion.LookRotation(target7 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation7, Time.deltaTime * 2f);
		}
		if (MainMenu.counter == 7)
		{
			Vector3 target8 = targetPosition[7].transform.position;
			Quaternion newRotation8 = Quaternion.LookRotation(target8 - transform.position, Vector3.up);
			transform.rotation = Quaternion.Slerp(transform.rotation, newRotation8, Time.deltaTime * 2f);
		}
	}

	public virtual void Main()
	{
	}
}
