/*
 * Checks CameraFreeflight by feeding it one input line per frame through Example.frame, then
 * asserting on its speed, rotation and position.
 */
using UnityEngine;
using Xunit;

public class CameraFreeflightTests
{
	/// <summary>
	/// xUnit makes a new instance per test, so each test gets its own camera, but Input.held and
	/// Application.isPlaying are static and carry over between tests.
	/// </summary>
	CameraFreeflight camera = Example.create();

	Transform frame(string line)
	{
		Example.frame(camera, line);
		return camera.transform;
	}

	[Fact]
	public void startFreezes() => Assert.True(camera.GetComponent<Rigidbody>().freezeRotation);

	[Fact]
	public void escapeQuits()
	{
		frame("");
		Assert.True(Application.isPlaying);
		frame("Escape");
		Assert.False(Application.isPlaying);
	}

	[Fact]
	public void keypadSpeed()
	{
		frame("Keypad8");
		Assert.Equal(11, camera.speedNormal);
		camera.speedNormal = 1.5f;
		frame("Keypad5");
		Assert.Equal(0.5f, camera.speedNormal);
		frame("Keypad5");
		Assert.Equal(0, camera.speedNormal);
	}

	[Fact]
	public void rightButtonTurns()
	{
		Assert.Equal(new Vector3(), frame("Mouse_X=2").localEulerAngles);
		// Expects 5 degrees per axis unit: Mouse_X=2 yaws by 10 and Mouse_Y=1 pitches by -5.
		Assert.Equal(new Vector3(-5, 10, 0), frame("Mouse1 Mouse_X=2 Mouse_Y=1").localEulerAngles);
		Assert.Equal(-89.5f, frame("Mouse1 Mouse_Y=99").localEulerAngles.x);
	}

	[Fact]
	public void axesFly()
	{
		frame("Mouse1 Mouse_X=18");
		frame("Vertical=1");
		Assert.Equal(0.2f, frame("Horizontal=-1").localPosition.z, 4);
		Assert.Equal(1.2f, frame("LeftShift Vertical=1").localPosition.x, 4);
	}
}
