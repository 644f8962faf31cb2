using System;
using System.Globalization;
using UnityEngine;

// Does the engine's part: builds the scene, calls Awake and Start once, then Update for 60 frames.
// dotnet run -- COUNTER SKIDMARK HEIGHT
public static class Example
{
	public static void Main(string[] args)
	{
		MainMenu.counter = int.Parse(args[0]);
		AICarScript.Skidmark = bool.Parse(args[1]);
		SkidMarks marker = BuildMarker(float.Parse(args[2], CultureInfo.InvariantCulture));
		rotation turn = BuildCamera();
		marker.Awake();
		turn.Awake();
		marker.Start();
		turn.Start();
		Time.deltaTime = 1f / 60f;
		for (int frame = 0; frame < 60; frame++)
		{
			marker.Update();
			turn.Update();
		}
		Console.WriteLine("wheel marker at " + marker.transform.position + ", skid mark " + (marker.skidMarkPrefab.active ? "on" : "off"));
		Console.WriteLine("camera faces " + (turn.transform.rotation * new Vector3(0f, 0f, 1f)));
	}

	// A wheel at (0, height, 0) and a marker riding it, beside the car's script.
	public static SkidMarks BuildMarker(float height)
	{
		GameObject wheel = new GameObject();
		wheel.transform.position = new Vector3(0f, height, 0f);
		WheelCollider collider = wheel.AddComponent<WheelCollider>();
		collider.radius = 0.4f;
		collider.suspensionDistance = 0.3f;
		GameObject car = new GameObject();
		car.AddComponent<AICarScript>();
		SkidMarks marker = car.AddComponent<SkidMarks>();
		marker.CorrespondingCollider = collider;
		marker.skidMarkPrefab = new GameObject();
		return marker;
	}

	// A camera at the origin with eight menu targets round it, 45 degrees apart.
	public static rotation BuildCamera()
	{
		GameObject camera = new GameObject();
		camera.AddComponent<MainMenu>();
		rotation turn = camera.AddComponent<rotation>();
		turn.targetPosition = new GameObject[8];
		for (int i = 0; i < 8; i++)
		{
			double angle = i * Math.PI / 4;
			turn.targetPosition[i] = new GameObject();
			turn.targetPosition[i].transform.position = new Vector3((float) (10 * Math.Sin(angle)), 0f, (float) (10 * Math.Cos(angle)));
		}
		return turn;
	}
}
