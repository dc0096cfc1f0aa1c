/*
 * Tests each game script with xUnit by driving it the way the engine loop does. For each test,
 * xUnit builds a fresh instance, and its constructor clears the shared static scene and level name
 * and adds a Player collider. Play attaches a script and sends Start, and Frames sets
 * Time.deltaTime and sends Update a set number of times. Assertions then read the transforms, text
 * alpha, level name and flags that the scripts changed.
 */
using UnityEngine;
using Xunit;

// Each script runs as the engine runs it.
public class ScriptTests
{
	private Collider player;

	public ScriptTests ()
	{
		GameObject.scene.Clear();
		Application.loadedLevelName = null;
		player = new GameObject("Player").AddComponent<Collider>();
	}

	/// <summary>
	/// SendMessage reaches every component on the object, so Start also reaches components attached
	/// earlier.
	/// </summary>
	private static T Play<T> (GameObject obj) where T : Component, new()
	{
		T script = obj.AddComponent<T>();
		obj.SendMessage("Start");
		return script;
	}

	/// <summary>
	/// Only the component's game object is used, so any component on the same object can be passed.
	/// </summary>
	private static void Frames (Component script, int count, float deltaTime)
	{
		Time.deltaTime = deltaTime;
		for (int i = 0; i < count; i++)
		{
			script.gameObject.SendMessage("Update");
		}
	}

	[Fact]
	public void LavaRisesToThePlayer ()
	{
		GameObject lava = new GameObject("Lava");
		lava.transform.position = new Vector3 { x = 2, y = -4, z = 3 };
		LavaScr script = Play<LavaScr>(lava);
		script.player = player.gameObject;
		// Five 1 s frames move the lava from -4 to -1.5, which is 0.5 per second, with x and z
		// untouched; the player stays at y 0.
		Frames(script, 5, 1);
		Assert.Equal(new Vector3 { x = 2, y = -1.5f, z = 3 }, lava.transform.position);
		Assert.Null(Application.loadedLevelName);
		Frames(script, 1, 1);
		Assert.Equal("Game_Over", Application.loadedLevelName);
	}

	[Fact]
	public void SnakeSpinsAndEndsTheRun ()
	{
		GameObject snake = new GameObject("Snake");
		snake.transform.localEulerAngles = new Vector3 { x = 10, y = 20 };
		// Three 0.75 s frames make 2.25 s, and z goes from 0 to 45, which is 20 degrees per
		// second.
		Frames(Play<SnakeScr>(snake), 3, 0.75f);
		Assert.Equal(new Vector3 { x = 10, y = 20, z = 45 }, snake.transform.localEulerAngles);
		snake.SendMessage("OnTriggerEnter", new GameObject("Rock").AddComponent<Collider>());
		Assert.Null(Application.loadedLevelName);
		snake.SendMessage("OnTriggerEnter", player);
		Assert.Equal("Game_Over", Application.loadedLevelName);
	}

	[Fact]
	public void ExitWins ()
	{
		Play<ExitScr>(new GameObject("Exit")).gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal("Success", Application.loadedLevelName);
	}

	[Fact]
	public void LightTurns ()
	{
		RotatingLightScr light = Play<RotatingLightScr>(new GameObject("Light"));
		Frames(light, 4, 0.3f);
		// 4 × 0.3 s is 1.2 s, which gives 72 degrees; the float sum of 0.3f is not exact, so the
		// check allows 3 decimal places.
		Assert.Equal(72, light.transform.localEulerAngles.y, 3);
	}

	[Fact]
	public void TextFades ()
	{
		GameObject text = new GameObject("Text");
		GUIText guiText = text.AddComponent<GUIText>();
		Frames(Play<GuiTextScr>(text), 3, 0.5f);
		Assert.Equal(0.25f, guiText.material.color.a);
		Frames(guiText, 1, 0.5f);
		Assert.Null(GameObject.Find("Text"));
	}

	[Fact]
	public void CursorIsHidden ()
	{
		Play<HideCursorPlScr>(player.gameObject);
		Assert.False(Screen.showCursor);
	}

	[Fact]
	public void GameOverRestarts ()
	{
		GameOverScr script = Play<GameOverScr>(new GameObject("Game_Over"));
		// Three 0.25 s frames (0.75 s) leave the level unchanged; the fourth, reaching 1 s, loads
		// Scene1.
		Frames(script, 3, 0.25f);
		Assert.Null(Application.loadedLevelName);
		Frames(script, 1, 0.25f);
		Assert.Equal("Scene1", Application.loadedLevelName);
	}

	[Fact]
	public void SuccessQuits ()
	{
		SuccessScr script = Play<SuccessScr>(new GameObject("Success"));
		Frames(script, 5, 0.5f);
		Assert.False(Application.quitting);
		Frames(script, 1, 0.5f);
		Assert.True(Application.quitting);
	}
}
