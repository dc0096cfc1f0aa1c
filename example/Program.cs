// Plays the Unity engine's part: builds the scenes, runs their scripts, loads levels and quits.
using System;
using UnityEngine;

// A touch happens only when three arguments are given: args[1] names the object and args[2] the
// time in seconds, while args[0] is the run length.
string touched = args.Length > 2 ? args[1] : null;
string current = null;
Collider body = null;
// 1/64 is exact in binary, so t adds up without error: a run length of 2 gives 128 frames.
Time.deltaTime = 1f / 64;
Application.LoadLevel("Scene1");
for (float t = 0; t < float.Parse(args[0]); t = t + Time.deltaTime)
{
	if (touched != null && t >= float.Parse(args[2]))
	{
		GameObject.Find(touched)?.SendMessage("OnTriggerEnter", body);
		touched = null;
	}
	// On the first pass current is null, so Scene1 is built; a level loaded by a script is picked
	// up on the next frame.
	if (Application.loadedLevelName != current)
	{
		current = Application.loadedLevelName;
		Console.WriteLine(t + "s: " + current);
		// Each new GameObject adds itself to this list, so the old level must be dropped first.
		GameObject.scene.Clear();
		if (current == "Scene1")
		{
			GameObject player = new GameObject("Player");
			player.transform.position.y = 5;
			player.AddComponent<HideCursorPlScr>();
			body = player.AddComponent<Collider>();
			new GameObject("Lava").AddComponent<LavaScr>().player = player;
			new GameObject("Snake").AddComponent<SnakeScr>();
			new GameObject("Exit").AddComponent<ExitScr>();
			new GameObject("Light").AddComponent<RotatingLightScr>();
			new GameObject("Text").AddComponent<GUIText>().gameObject.AddComponent<GuiTextScr>();
		}
		if (current == "Game_Over")
		{
			new GameObject(current).AddComponent<GameOverScr>();
		}
		if (current == "Success")
		{
			new GameObject(current).AddComponent<SuccessScr>();
		}
		Send("Start");
	}
	if (Application.quitting)
	{
		Console.WriteLine(t + "s: quit");
		break;
	}
	Send("Update");
}
foreach (GameObject obj in GameObject.scene)
{
	Vector3 angles = obj.transform.localEulerAngles;
	Console.WriteLine($"{obj.name}: y {obj.transform.position.y}, angles {angles.x} {angles.y} {angles.z}, alpha {obj.guiText?.material.color.a}");
}
Console.WriteLine("cursor shows: " + Screen.showCursor);

void Send (string message)
{
	// Loops over a copy, because a script may remove objects from the scene list while handling
	// the message.
	foreach (GameObject obj in GameObject.scene.ToArray())
	{
		obj.SendMessage(message);
	}
}
