using UnityEngine;
using Xunit;

// One class: the scripts share the static flags AICarScript.Skidmark and MainMenu.counter.
public class Tests
{
	[Fact]
	public void SkidMarkerRidesTheWheelAndFollowsSkidmark()
	{
		AICarScript.Skidmark = true;
		SkidMarks marker = Example.BuildMarker(0.5f);
		marker.Awake();
		Assert.NotNull(marker.Csharp);
		marker.Start();
		Assert.False(marker.skidMarkPrefab.active);
		marker.Update();
		Assert.Equal("(0.00, 0.40, 0.00)", marker.transform.position.ToString());
		Assert.True(marker.skidMarkPrefab.active);

		// No ground within reach: full suspension extension.
		AICarScript.Skidmark = false;
		marker.CorrespondingCollider.transform.position = new Vector3(0f, 2f, 0f);
		marker.Update();
		Assert.Equal("(0.00, 1.70, 0.00)", marker.transform.position.ToString());
		Assert.False(marker.skidMarkPrefab.active);
	}

	[Fact]
	public void MenuCameraEasesTowardTheSelectedTarget()
	{
		rotation turn = Example.BuildCamera();
		turn.Awake();
		turn.Start();
		Time.deltaTime = 1f / 60f;
		MainMenu.counter = 2;
		for (int frame = 0; frame < 60; frame++)
		{
			turn.Update();
		}
		Assert.Equal("(0.98, 0.00, 0.20)", (turn.transform.rotation * new Vector3(0f, 0f, 1f)).ToString());

		// A counter outside 0 to 7 leaves the rotation unchanged.
		Quaternion before = turn.transform.rotation;
		MainMenu.counter = 9;
		turn.Update();
		Assert.Equal(before, turn.transform.rotation);
	}
}
