// A plain stand-in for Unity's engine, not Unity: the engine's own part, as small as the game's host needs.
// It holds the live objects of a scene, runs a frame with its keys, click and trigger contacts, and calls the
// scripts' methods by name as Unity does; Input, GUI, Application, Time, Screen and Random answer from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> Objects = new List<GameObject>();
		public static List<string> Labels = new List<string>();
		public static int LevelAsked = -1;
		public static TextWriter Log = Console.Out;
		internal static List<Component> Fresh = new List<Component>();
		internal static ICollection<string> keys = new string[0], keysBefore = new string[0];
		internal static Vector2? click;
		static List<GameObject[]> contacts = new List<GameObject[]>();

		public static void Clear()
		{
			Objects.Clear();
			Fresh.Clear();
			contacts.Clear();
			keys = keysBefore = new string[0];
			LevelAsked = -1;
		}

		// A trigger contact, delivered in the next frame before its Updates.
		public static void Contact(GameObject a, GameObject b)
		{
			contacts.Add(new[] { a, b });
		}

		public static void Frame(ICollection<string> frameKeys, Vector2? frameClick)
		{
			keysBefore = keys;
			keys = frameKeys;
			click = frameClick;
			Labels = new List<string>();
			List<Component> fresh = Fresh;
			Fresh = new List<Component>();
			// Awake and Start run at the first frame after the component is added, whereas Unity
			// runs Awake as it is added.
			fresh.ForEach(c => Call(c, "Awake"));
			fresh.ForEach(c => Call(c, "Start"));
			foreach (GameObject[] contact in contacts)
			{
				Touch(contact[0], contact[1]);
				Touch(contact[1], contact[0]);
			}
			contacts.Clear();
			foreach (string method in new[] { "Update", "LateUpdate" })
				foreach (GameObject live in Objects.ToArray())
					live.components.ForEach(c => Call(c, method));
			// As Unity does, OnGUI runs once for each GUI event: a Layout before each, the click's, then the Repaint.
			EventType[] events = click.HasValue ? new[] { EventType.Layout, EventType.MouseUp, EventType.Layout, EventType.Repaint } : new[] { EventType.Layout, EventType.Repaint };
			foreach (EventType type in events)
			{
				Event.current = new Event { type = type };
				foreach (GameObject live in Objects.ToArray())
					live.components.ForEach(c => Call(c, "OnGUI"));
			}
		}

		static void Touch(GameObject obj, GameObject other)
		{
			Collider collider = new Collider { gameObject = other };
			obj.components.ForEach(c => Call(c, "OnTriggerEnter", collider));
		}

		static void Call(Component component, string method, params object[] args)
		{
			MethodInfo info = component.GetType().GetMethod(method);
			try
			{
				info?.Invoke(component, args);
			}
			catch (TargetInvocationException e)
			{
				Log.WriteLine("error in " + component.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}

	public static class Input
	{
		public static bool GetKey(string name)
		{
			return Engine.keys.Contains(name);
		}

		public static bool GetKeyDown(string name)
		{
			return Engine.keys.Contains(name) && !Engine.keysBefore.Contains(name);
		}

		public static bool GetKeyUp(string name)
		{
			return !Engine.keys.Contains(name) && Engine.keysBefore.Contains(name);
		}
	}

	public static class GUI
	{
		public static GUISkin skin;

		// Drawn in the Repaint event.
		public static void Label(Rect position, string text)
		{
			if (Event.current.type == EventType.Repaint)
				Engine.Labels.Add(text);
		}

		// True only in the event of the click.
		public static bool Button(Rect position, Texture image)
		{
			return Event.current.type == EventType.MouseUp && position.Contains(Engine.click.Value);
		}

		public static bool Button(Rect position, string text)
		{
			return Event.current.type == EventType.MouseUp && position.Contains(Engine.click.Value);
		}
	}

	public enum EventType { MouseUp, Repaint, Layout }

	public class Event
	{
		public static Event current;
		public EventType type;
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 600;
	}

	public static class Time
	{
		/// <summary>
		/// A fixed step, unlike Unity, where it is the time the last frame took.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Application
	{
		public static void LoadLevel(int index)
		{
			// Only records the index for the host to load; Unity loads the scene itself.
			Engine.LevelAsked = index;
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
}
