// A plain stand-in for the Unity engine: only the members that the scripts in src/ and the example
// host call, each doing its work in memory. The host (or a test) plays the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
			// Removes a GameObject at once, where Unity waits until after the current frame's
			// updates; a Component passed here is ignored, while Unity would remove it.
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public string tag = "Untagged";
		public List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components.ToList()) {
				// GetMethod finds only public methods, while Unity's SendMessage also reaches
				// private ones.
				var m = c.GetType().GetMethod(methodName);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public Animation animation => gameObject.GetComponent<Animation>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour { }
	public class Collider : Component { }
	public class Collision { }
	public class GUITexture : Behaviour { }
	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Animation : Behaviour
	{
		public string played;
		public void Play(string clip) => played = clip;
	}

	public class Transform
	{
		public float x, y, z, heading;

		public void Translate(float x, float y, float z)
		{
			float h = heading * MathF.PI / 180;
			this.x += x * MathF.Cos(h) + z * MathF.Sin(h);
			this.y += y;
			this.z += z * MathF.Cos(h) - x * MathF.Sin(h);
		}

		public void Rotate(float x, float y, float z) => heading += y;
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitCalled;
		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void Quit() => quitCalled = true;
	}

	public static class Input
	{
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		/// <summary>
		/// An unknown axis reads 0 here; Unity throws for an axis not set up.
		/// </summary>
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Screen
	{
		public static int width, height;
	}

	public record struct Rect(float x, float y, float width, float height);
	public class GUISkin : Object { }
	public class GUIStyle { }
	public class Texture2D : Object { }

	public static class GUI
	{
		public static GUISkin skin;
	}

	public static class GUILayout
	{
		public static Rect area;
		public static List<string> drawn = new List<string>();
		public static string pressed;

		public static void BeginArea(Rect screenRect, GUIStyle style) => area = screenRect;
		public static void EndArea() { }
		public static void Space(float pixels) => drawn.Add("space " + pixels);
		public static void Label(Texture2D image) => drawn.Add("texture");

		public static bool Button(string text)
		{
			drawn.Add("button " + text);
			if (pressed != text) return false;
			pressed = null;
			return true;
		}
	}
}
