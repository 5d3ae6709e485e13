// Example host, a stand-in for the engine: builds each scene and runs src/'s scripts on input lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;
public class Program
{
	/// <summary>
	/// Components of the current scene in creation order; Send and Event's lookups walk it, so
	/// messages reach components in the order Load added them.
	/// </summary>
	public static List<Component> scene = new List<Component>();
	/// <summary>
	/// Scene now built; LoadAsked compares loadedLevelName with it to notice a script's request for
	/// another scene.
	/// </summary>
	static string current;
	public static void Main(string[] args)
	{
		// Optional screen size, e.g. 600 400; with fewer arguments the stub's 800 by 600 stays.
		if (args.Length > 1)
		{
			Screen.width = int.Parse(args[0]);
			Screen.height = int.Parse(args[1]);
		}
		Load("Splash");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Event(line);
		}
	}
	public static void Load(string name)
	{
		Console.WriteLine("Scene: " + name);
		Application.loadedLevelName = current = name;
		scene.Clear();
		if (name == "Splash")
		{
			Add<SplashScreen>();
		}
		if (name == "Home Screen")
		{
			Add<VolleyClickButton>();
			Add<ChooseBallButton>();
		}
		if (name == "Choose a ball")
		{
			Add<Classic>();
			Add<Bulgarian>();
			Add<USA>();
		}
		if (name == "Volley Click")
		{
			// Components copy their GameObject's name, so an input line ball clicks the renderer,
			// body and Control alike, and rigidbody2D from any of them finds the one body.
			GameObject ball = new GameObject("ball");
			Add<SpriteRenderer>(ball).sprite = new Sprite { name = "ball" };
			Add<Rigidbody2D>(ball);
			Control control = Add<Control>(ball);
			control.Classic = new Sprite { name = "Classic" };
			control.Bulgarian = new Sprite { name = "Bulgarian" };
			control.USA = new Sprite { name = "USA" };
			GameSetup setup = Add<GameSetup>();
			setup.mainCam = Add<Camera>(setup.gameObject);
			setup.bottomWall = Add<BoxCollider2D>(new GameObject("bottomWall"));
			setup.leftWall = Add<BoxCollider2D>(new GameObject("leftWall"));
			setup.rightWall = Add<BoxCollider2D>(new GameObject("rightWall"));
		}
		Send(scene, "Start");
		foreach (BoxCollider2D wall in scene.OfType<BoxCollider2D>())
		{
			Console.WriteLine(wall.name + " centre " + wall.center + " size " + wall.size);
		}
		// A Start that changed loadedLevelName loads the next scene at once, recursing until one
		// asks for none.
		LoadAsked();
	}
	// One input line, one frame.
	public static void Event(string line)
	{
		// Any line but Escape clears the key, so a key is held for one frame.
		Input.key = line == "Escape" ? KeyCode.Escape : KeyCode.None;
		Send(scene.FindAll(c => c.name == line), "OnMouseDown");
		foreach (Collider2D hit in scene.OfType<Collider2D>().Where(c => "hit " + c.name == line))
		{
			Send(scene.FindAll(c => c.name == "ball"), "OnCollisionEnter2D", new Collision2D { collider = hit });
		}
		Send(scene, "Update");
		Send(scene, "OnGUI");
		foreach (SpriteRenderer ball in scene.OfType<SpriteRenderer>())
		{
			Console.WriteLine("ball velocity " + ball.rigidbody2D.velocity + " sprite " + ball.sprite.name);
		}
		LoadAsked();
	}
	static void LoadAsked()
	{
		if (Application.loadedLevelName != current)
		{
			Load(Application.loadedLevelName);
		}
	}
	static T Add<T>(GameObject gameObject = null) where T : Component, new()
	{
		T component = (gameObject ?? new GameObject(typeof(T).Name)).AddComponent<T>();
		scene.Add(component);
		return component;
	}
	// Calls a message where it is defined, running a coroutine to its end.
	static void Send(List<Component> to, string message, params object[] args)
	{
		foreach (Component component in to)
		{
			// GetMethod sees public methods only; a missing one is skipped, and a result that is
			// no IEnumerator leaves routine null, so nothing loops.
			IEnumerator routine = component.GetType().GetMethod(message)?.Invoke(component, args) as IEnumerator;
			while (routine != null && routine.MoveNext())
			{
				if (routine.Current is WaitForSeconds wait)
				{
					// Blocks for real, e.g. 0.5 seconds sleeps 500 ms; other yielded values just
					// step on.
					Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
		}
	}
}
