// Stand-in for the Unity engine, which can't run here: the members the scripts in src/ call,
// doing the engine's work for them, and PlayerLoop, GameObject.all and the settable statics
// with which a host runs the frames. Each change of state writes one line.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		internal bool started;
	}

	public class GameObject
	{
		public static readonly List<GameObject> all = new List<GameObject>(); // the scene's objects
		public string name;
		public bool activeSelf = true;
		internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			Send(c, "Awake");
			if (activeSelf) Send(c, "OnEnable");
			return c;
		}

		public void SetActive(bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			Console.WriteLine(name + (value ? " made active" : " made inactive"));
			foreach (var c in components.ToArray()) Send(c, value ? "OnEnable" : "OnDisable");
		}

		public void SendMessage(string method)
		{
			foreach (var c in components.ToArray()) Send(c, method);
		}

		// calls a message method, public or private, with no arguments
		internal static void Send(MonoBehaviour c, string method)
		{
			var m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) m.Invoke(c, null);
		}
	}

	public static class PlayerLoop
	{
		// one frame: Start once before the first Update, then Update, then OnGUI, on each active object
		public static void Run(Vector3? click, params KeyCode[] keys)
		{
			GUI.click = click;
			Input.held = keys;
			foreach (var message in new[] { "Start", "Update", "OnGUI" })
				foreach (var o in GameObject.all.ToArray())
					foreach (var c in o.components.ToArray())
					{
						if (!o.activeSelf || (message == "Start") == c.started) continue;
						c.started = true;
						GameObject.Send(c, message);
					}
			GUI.click = null;
			Input.held = new KeyCode[0];
		}
	}

	public static class Screen
	{
		public static int width, height; // set by the host
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static KeyCode[] held = new KeyCode[0];

		public static bool GetKey(KeyCode key)
		{
			return Array.IndexOf(held, key) >= 0;
		}
	}

	public struct Vector3
	{
		public static readonly Vector3 zero;
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion { w = 1 };
		public float x, y, z, w;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public struct Matrix4x4
	{
		internal float[] m; // rows 0 to 2 of 4 columns; the last row is 0 0 0 1

		public static Matrix4x4 TRS(Vector3 t, Quaternion q, Vector3 s)
		{
			float x = q.x, y = q.y, z = q.z, w = q.w;
			return new Matrix4x4 { m = new[] {
				(1 - 2 * (y * y + z * z)) * s.x, 2 * (x * y - z * w) * s.y, 2 * (x * z + y * w) * s.z, t.x,
				2 * (x * y + z * w) * s.x, (1 - 2 * (x * x + z * z)) * s.y, 2 * (y * z - x * w) * s.z, t.y,
				2 * (x * z - y * w) * s.x, 2 * (y * z + x * w) * s.y, (1 - 2 * (x * x + y * y)) * s.z, t.z } };
		}

		// where GUI point (px, py) lands on the screen
		internal Vector3 Place(float px, float py)
		{
			return new Vector3(m[0] * px + m[1] * py + m[3], m[4] * px + m[5] * py + m[7], 0);
		}
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		internal static Vector3? click; // this frame's click, in screen pixels from the top left

		// true when this frame's click falls inside r as the matrix places it on the screen
		public static bool Button(Rect r, string text, GUIStyle style)
		{
			if (click == null) return false;
			var m = matrix.m;
			float x = click.Value.x - m[3], y = click.Value.y - m[7], det = m[0] * m[5] - m[1] * m[4];
			float gx = (m[5] * x - m[1] * y) / det, gy = (m[0] * y - m[4] * x) / det;
			return gx >= r.x && gx < r.x + r.width && gy >= r.y && gy < r.y + r.height;
		}

		public static void DrawTexture(Rect r, Texture2D texture)
		{
			var a = matrix.Place(r.x, r.y);
			var b = matrix.Place(r.x + r.width, r.y + r.height);
			Console.WriteLine("texture drawn from (" + a.x + ", " + a.y + ") to (" + b.x + ", " + b.y + ")");
		}
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static int loadedLevel, levelCount; // levelCount: scenes in the build, set by the host
		public static bool quit;

		public static void Quit()
		{
			if (quit) return;
			quit = true;
			Console.WriteLine("application quit");
		}

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("scene " + index + " loaded");
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> saved = new Dictionary<string, int>(); // in memory

		public static void SetInt(string key, int value)
		{
			saved[key] = value;
			Console.WriteLine("PlayerPrefs " + key + " = " + value + " saved");
		}

		public static int GetInt(string key)
		{
			int value;
			return saved.TryGetValue(key, out value) ? value : 0;
		}

		public static void DeleteAll()
		{
			saved.Clear();
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}

	public class HideInInspector : Attribute { }
	public class GUISkin { }
	public class GUIStyle { }
	public class Texture2D { }
	public class AudioClip { }
}
