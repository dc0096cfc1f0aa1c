// A stand-in for the Unity engine: the members that the scripts and the engine's part call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;
	public static readonly Vector3 zero;
}

public struct Color
{
	public float r, g, b, a;
	public static readonly Color white = new Color { r = 1, g = 1, b = 1, a = 1 };
}

public class Material
{
	public Color color;
}

public class Object
{
	/// <summary>
	/// Removes a game object from the scene list at once and does nothing for a component, unlike
	/// Unity, which also destroys components and waits until after the current Update loop.
	/// </summary>
	public static void Destroy (Object obj)
	{
		GameObject.scene.Remove(obj as GameObject);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
}

public class Transform
{
	public Vector3 position, localEulerAngles;
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class GUIText : Component
{
	public Material material = new Material();
}

public class GameObject : Object
{
	public static List<GameObject> scene = new List<GameObject>();
	public string name;
	public Transform transform = new Transform();
	public GUIText guiText;
	private List<Component> components = new List<Component>();

	public GameObject (string name)
	{
		this.name = name;
		scene.Add(this);
	}

	public static GameObject Find (string name)
	{
		return scene.Find(o => o.name == name);
	}

	public T AddComponent<T> () where T : Component, new()
	{
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		guiText = component as GUIText ?? guiText;
		return component;
	}

	public void SendMessage (string methodName, params object[] args)
	{
		foreach (Component component in components)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(component, args);
		}
	}
}

public static class Application
{
	public static string loadedLevelName;
	public static bool quitting;

	public static void LoadLevel (string name)
	{
		loadedLevelName = name;
	}

	public static void Quit ()
	{
		quitting = true;
	}
}

public static class Time
{
	public static float deltaTime;
}

public static class Screen
{
	public static bool showCursor = true;
}
