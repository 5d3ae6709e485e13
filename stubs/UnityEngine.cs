// A plain stand-in for the Unity engine: only the members that src/ and the host call.
using System;
using System.Collections.Generic;
namespace UnityEngine;
public class Object
{
	public string name;
}
public class GameObject : Object
{
	public List<Component> components = new List<Component>();
	public GameObject(string name)
	{
		this.name = name;
	}
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T();
		component.gameObject = this;
		component.name = name;
		components.Add(component);
		return component;
	}
}
public class Component : Object
{
	public GameObject gameObject;
	public Rigidbody2D rigidbody2D => (Rigidbody2D)GetComponent(typeof(Rigidbody2D));
	public Component GetComponent(Type type)
	{
		return gameObject.components.Find(type.IsInstanceOfType);
	}
}
public class MonoBehaviour : Component
{
}
public class Sprite : Object
{
}
public class SpriteRenderer : Component
{
	public Sprite sprite;
}
public class Rigidbody2D : Component
{
	public Vector2 velocity;
}
public class Collider2D : Component
{
}
public class BoxCollider2D : Collider2D
{
	public Vector2 size;
	public Vector2 center;
}
public class Collision2D
{
	public Collider2D collider;
}
public class Camera : Component
{
	// Orthographic at the origin, size 5: the screen's height spans 10 units.
	public Vector3 ScreenToWorldPoint(Vector3 position)
	{
		return new Vector3((position.x - Screen.width / 2f) * 10 / Screen.height, (position.y - Screen.height / 2f) * 10 / Screen.height, position.z);
	}
}
public class GUISkin : Object
{
}
public static class GUI
{
	public static GUISkin skin;
	/// <summary>
	/// Prints the text instead of drawing it as Unity does.
	/// </summary>
	public static void Label(Rect position, string text)
	{
		Console.WriteLine(text);
	}
}
public struct Rect
{
	/// <summary>
	/// The arguments are dropped, unlike Unity's Rect, which keeps them.
	/// </summary>
	public Rect(float x, float y, float width, float height)
	{
	}
}
public struct Vector2
{
	public float x, y;
	public Vector2(float x, float y)
	{
		this.x = x;
		this.y = y;
	}
	public override string ToString()
	{
		return "(" + x + ", " + y + ")";
	}
}
public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}
}
public static class Screen
{
	public static int width = 800, height = 600;
}
public enum KeyCode
{
	None,
	Escape
}
public static class Input
{
	public static KeyCode key;
	public static bool GetKey(KeyCode code)
	{
		return key == code;
	}
}
public static class Random
{
	static System.Random random = new System.Random();
	public static int Range(int min, int max)
	{
		return random.Next(min, max);
	}
}
public static class Application
{
	public static string loadedLevelName;
	/// <summary>
	/// Only records the name, unlike Unity, which loads the level; the host builds it after the
	/// frame.
	/// </summary>
	public static void LoadLevel(string name)
	{
		loadedLevelName = name;
	}
}
public static class PlayerPrefs
{
	static Dictionary<string, object> keys = new Dictionary<string, object>();
	public static int GetInt(string key)
	{
		return keys.GetValueOrDefault(key) is int value ? value : 0;
	}
	public static string GetString(string key)
	{
		return keys.GetValueOrDefault(key) as string ?? "";
	}
	public static void SetInt(string key, int value)
	{
		keys[key] = value;
	}
	public static void SetString(string key, string value)
	{
		keys[key] = value;
	}
	/// <summary>
	/// Does nothing; values live in memory only, unlike Unity, which writes them to persistent
	/// storage.
	/// </summary>
	public static void Save()
	{
	}
}
public static class Debug
{
	public static void Log(object message)
	{
		Console.WriteLine(message);
	}
}
public class WaitForSeconds
{
	public float seconds;
	public WaitForSeconds(float seconds)
	{
		this.seconds = seconds;
	}
}
