// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here: only the members
// that the game's scripts call, plus what the host (example/ and tests/) needs to build a scene and
// send it messages. It renders, plays and simulates nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component { }

	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		readonly List<Component> _components = new List<Component>();

		public GameObject(string name) { this.name = name; }

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>()
		{
			foreach (Component c in _components)
				if (c is T t)
					return t;
			return default(T);
		}

		// Sets no field and sends no message: the host fills the serialized fields first, as loading
		// a scene does, then sends Awake and Start itself.
		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			_components.Add(c);
			return c;
		}

		// Calls the method of that name, public or private, on each component of an active object.
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeSelf)
				return;
			foreach (Component c in _components.ToArray())
			{
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null)
					m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public static float Distance(Vector3 a, Vector3 b) { return Mathf.Sqrt((a - b).sqrMagnitude); }

		// t is clamped to [0, 1].
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString() { return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Camera : Component { }

	public class Animation : Component
	{
		public bool isPlaying;

		public bool Play() { isPlaying = true; return true; }
	}

	public class AudioClip
	{
		public string name;
	}

	public static class Input
	{
		static readonly Dictionary<string, float> _axes = new Dictionary<string, float>();

		// The host's part: what the player holds on an axis (-1, 0 or 1 for a D-pad).
		public static void SetAxisRaw(string axisName, float value) { _axes[axisName] = value; }

		public static float GetAxisRaw(string axisName)
		{
			float value;
			return _axes.TryGetValue(axisName, out value) ? value : 0f;
		}
	}

	// Set by the host: the time in seconds since the start, and the screen's size in pixels.
	public static class Time
	{
		public static float time;
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public static class Mathf
	{
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
	}

	// The engine's console; here standard error, so that a host's own output stays apart.
	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	public class Material
	{
		readonly Dictionary<string, Vector2> _offsets = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string name, Vector2 value) { _offsets[name] = value; }

		public Vector2 GetTextureOffset(string name)
		{
			Vector2 value;
			return _offsets.TryGetValue(name, out value) ? value : new Vector2(0, 0);
		}
	}

	public class MeshRenderer : Component
	{
		public Material material = new Material();
		public bool enabled = true;
	}

	public class BoxCollider : Component
	{
		public bool enabled = true;
	}

	public class Collider2D : Component { }

	public class Collision
	{
		public GameObject gameObject;
	}

	public class ScriptableObject
	{
		public static T CreateInstance<T>() where T : ScriptableObject, new() { return new T(); }
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	public class SerializeField : Attribute { }
}
