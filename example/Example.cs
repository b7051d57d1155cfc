// Plays the Unity engine's part: a frame a line of standard input, "vertical zoom x y z".
using System;
using UnityEngine;

public static class Example {
	public static void Main () {
		PlayerDefenderController player = new PlayerDefenderController();
		TopDownCamera camera = new TopDownCamera();
		camera.target = player.transform;
		camera.Awake();
		Console.WriteLine("camera " + camera.transform.position);
		string line;
		while ((line = Console.ReadLine()) != null) {
			float[] v = Array.ConvertAll(line.Split(' '), float.Parse);
			Input.axes["Vertical"] = v[0];
			Input.axes["Zoom"] = v[1];
			player.transform.position = new Vector3(v[2], v[3], v[4]);
			player.Update();
			camera.LateUpdate();
			Console.WriteLine($"{player.animation.playing} camera {camera.transform.position} facing {camera.transform.forward}");
		}
	}
}
