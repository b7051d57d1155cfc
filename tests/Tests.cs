/*
 * The tests write axes into the stub's shared static Input dictionary, call the frame methods by
 * hand, and check the animation name or the camera transform.
 */
using UnityEngine;
using Xunit;

// One class, as Input is static.
public class Tests {
	[Fact]
	public void PlayerRunsOnForwardInputOnly () {
		PlayerDefenderController player = new PlayerDefenderController();
		Input.axes["Vertical"] = 1;
		player.Update();
		Assert.Equal("run", player.animation.playing);
		Input.axes["Vertical"] = -1;
		player.Update();
		Assert.Equal("idle", player.animation.playing);
	}
	
	[Fact]
	public void CameraStartsAboveFollowsAndZooms () {
		TopDownCamera camera = new TopDownCamera();
		camera.target = new Transform();
		camera.target.position = new Vector3(2, 1, 3);
		camera.Awake();
		// A target at (2, 1, 3) gives (2, 11, 2), which is ten units above and one behind it.
		Assert.Equal("(2, 11, 2)", camera.transform.position.ToString());
		Assert.True(camera.transform.forward.z > 0);
		camera.target.position = new Vector3(5, 0, 5);
		Input.axes["Zoom"] = -1;
		camera.LateUpdate();
		Assert.Equal("(5, 9.95, 4)", camera.transform.position.ToString());
		Input.axes["Zoom"] = 0;
		camera.LateUpdate();
		// After the zoom is released, the height still falls by 0.025, half of the previous 0.05
		// step.
		Assert.Equal(9.925f, camera.transform.position.y, 4);
	}
	
	[Theory]
	[InlineData(-1, 5)]
	[InlineData(1, 10)]
	public void HeldZoomOvershootsALittleThenSettles (float zoom, float limit) {
		TopDownCamera camera = new TopDownCamera();
		camera.target = new Transform();
		camera.Awake();
		for (int i = 0; i < 400; i++) {
			// Zoom is held for 200 frames and then released for 200. Zoom 1 expects a height of 11
			// at frame 199, settling at 10. Zoom -1 expects 4, settling at 5.
			Input.axes["Zoom"] = i < 200 ? zoom : 0;
			camera.LateUpdate();
			if (i == 199)
				Assert.Equal(limit + zoom, camera.transform.position.y, 2);
		}
		Assert.Equal(limit, camera.transform.position.y, 2);
	}
}
