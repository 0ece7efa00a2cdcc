/*
 * Runs CameraFreeflight from the console: each input line lists the inputs held for one frame, one
 * Update runs per line, and speed, position and angles print until input ends or the app quits.
 */
using System;
using UnityEngine;

public static class Example
{
	public static CameraFreeflight create()
	{
		var o = new GameObject();
		o.AddComponent<Rigidbody>();
		var camera = o.AddComponent<CameraFreeflight>();
		camera.SendMessage("Start");
		return camera;
	}

	public static void frame(CameraFreeflight camera, string line)
	{
		Input.held = line.Split(' ');
		camera.SendMessage("Update");
	}

	static void Main()
	{
		var camera = create();
		string line;
		while (Application.isPlaying && (line = Console.ReadLine()) != null)
		{
			frame(camera, line);
			Console.WriteLine($"{camera.speedNormal} {camera.transform.localPosition} {camera.transform.localEulerAngles}");
		}
	}
}
