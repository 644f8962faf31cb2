/*
 * Each frame, places this object at the wheel's ground contact and shows or hides the skid mark
 * object according to the static AICarScript.Skidmark flag.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SkidMarks : MonoBehaviour
{
	public AICarScript Csharp;
	public WheelCollider CorrespondingCollider;
	public GameObject skidMarkPrefab;

	public virtual void Awake()
	{
		Csharp = (AICarScript) GetComponent("AICarScript");
	}

	public virtual void Start()
	{
		// The skid mark object starts hidden, and Update then switches it on only while the flag
		// is set.
		skidMarkPrefab.gameObject.active = false;
	}

	public virtual void Update()
	{
		RaycastHit hitRaycast;
		Vector3 position = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
		// The ray reaches suspensionDistance plus radius below the wheel center, the farthest the
		// tyre can sit from the collider center.
		if (Physics.Raycast(position, -CorrespondingCollider.transform.up, out hitRaycast, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
		{
			// Lifting the hit point by one radius along the wheel's up axis gives the wheel center
			// when the tyre touches the ground.
			transform.position = hitRaycast.point + (CorrespondingCollider.transform.up * CorrespondingCollider.radius);
		}
		else
		{
			// With no ground in reach, the object takes the fully extended suspension position.
			transform.position = position - (CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance);
		}
		WheelHit groundHit;
		CorrespondingCollider.GetGroundHit(out groundHit);
		if (AICarScript.Skidmark)
		{
			print("somthing");
			skidMarkPrefab.gameObject.active = true;
		}
		else if (!AICarScript.Skidmark)
		{
			skidMarkPrefab.gameObject.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
