// Stand-in for the Unity engine: what the scripts and Play.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine;

/// <summary>
/// Load adds an object to a static scene and calls Awake then Start; Frame calls Update then
/// FixedUpdate.
/// </summary>
public class Component
{
	public GameObject gameObject;
	public HideFlags hideFlags;
	public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
	public static T Instantiate<T>(T original, Vector2 position, Quaternion rotation) where T : Component
	{
		var clone = new GameObject { position = position };
		foreach (var component in original.gameObject) clone.Add((Component)component.MemberwiseClone());
		clone.Load();
		return clone.OfType<T>().First();
	}
}

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { }

public class Camera : Component
{
	public static Camera main;
	/// <summary>
	/// Returns its input unchanged, unlike Unity, which converts screen to world coordinates.
	/// </summary>
	public Vector2 ScreenToWorldPoint(Vector2 position) => position;
}

public class GameObject : List<Component>
{
	public static List<GameObject> Scene = new();
	public Vector2 position;
	public GameObject transform => this;
	public new void Add(Component component) { component.gameObject = this; base.Add(component); }
	public static void Destroy(GameObject gameObject) => Scene.Remove(gameObject);
	public void Load() { Scene.Add(this); Call("Awake"); Call("Start"); }
	void Call(string name) => ForEach(component => component.GetType().GetMethod(name)?.Invoke(component, null));
	public static void Frame(float seconds)
	{
		Time.time += seconds;
		foreach (var gameObject in Scene.ToList())
		{
			gameObject.Call("Update");
			gameObject.Call("FixedUpdate");
			if (gameObject.OfType<Rigidbody2D>().Any()) gameObject.position.y -= 9.81f * seconds;
		}
	}
}

public record struct Vector2(float x, float y)
{
	public static Vector2 zero;
}

public struct Quaternion
{
	public static Quaternion identity;
}

public enum HideFlags { HideInHierarchy }
public record struct Touch(Vector2 position);
public record struct RaycastHit2D(Component collider);

public static class Physics2D
{
	/// <summary>
	/// Ignores direction and hits only an object placed exactly at origin, unlike Unity's ray cast.
	/// </summary>
	public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new(GameObject.Scene.Find(gameObject => gameObject.position == origin)?.OfType<Rigidbody2D>().FirstOrDefault());
}

public static class Input
{
	public static List<Touch> touches = new();
	public static int touchCount => touches.Count;
	public static Touch GetTouch(int index) => touches[index];
}

public static class Time
{
	public static float time;
}

public static class Random
{
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Application
{
	public static Action<int> LoadLevel;
}
