// A plain stand-in for the Unity engine, which can't run here: only the members that are called.
// What the screen or speaker would show is a line on standard output; GUI.matrix has no rotation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public Transform transform;
		public bool activeSelf = true;
		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.Find(component => component is T) as T;
		}

		/// <summary>
		/// The components of type T on this object and below, skipping inactive objects.
		/// </summary>
		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> found = new List<T>();
			Collect(found);
			return found.ToArray();
		}

		private void Collect<T>(List<T> found) where T : Component
		{
			if (!activeSelf)
			{
				return;
			}
			found.AddRange(components.OfType<T>());
			foreach (Transform child in transform)
			{
				child.gameObject.Collect(found);
			}
		}

		/// <summary>
		/// Calls the method on each enabled behaviour of the active objects here and below.
		/// </summary>
		public void BroadcastMessage(string methodName)
		{
			foreach (MonoBehaviour behaviour in GetComponentsInChildren<MonoBehaviour>())
			{
				MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null && behaviour.enabled)
				{
					method.Invoke(behaviour, null);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			return gameObject.GetComponentsInChildren<T>();
		}
	}

	public class Transform : Component, IEnumerable
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		private List<Transform> children = new List<Transform>();

		public void SetParent(Transform parent)
		{
			// Only adds to the new parent's children, never removing from an old parent, unlike
			// Unity's SetParent, which moves the transform.
			parent.children.Add(this);
		}

		public Transform FindChild(string name)
		{
			foreach (Transform child in children)
			{
				if (child.gameObject.name == name)
				{
					return child;
				}
			}
			return null;
		}

		public IEnumerator GetEnumerator()
		{
			return children.GetEnumerator();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the whole routine at once, sleeping through each WaitForSeconds and blocking the
		/// caller, unlike Unity, which resumes it over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				if (wait != null)
				{
					Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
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

	public class Renderer : Component
	{
		public Bounds bounds;
	}

	public class AudioSource : Component
	{
		public bool mute;

		public void PlayOneShot(AudioClip clip)
		{
			if (!mute)
			{
				Console.WriteLine("PlayOneShot " + clip.name);
			}
		}
	}

	public class AudioClip : Object
	{
	}

	public class Texture2D : Object
	{
	}

	public class GUIStyle
	{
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

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity = new Quaternion { w = 1 };
	}

	public struct Matrix4x4
	{
		public Vector3 translation, scale;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			Matrix4x4 matrix;
			matrix.translation = position;
			matrix.scale = scale;
			return matrix;
		}
	}

	public struct Bounds
	{
		public Vector3 min, max;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}

	public static class Mathf
	{
		public static float Min(float a, float b)
		{
			return Math.Min(a, b);
		}

		public static float Max(float a, float b)
		{
			return Math.Max(a, b);
		}
	}

	/// <summary>
	/// The frame's click, in screen pixels; null when there is none.
	/// </summary>
	public class Event
	{
		public static Event current;
		public Vector3 mousePosition;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS(new Vector3(), Quaternion.identity, new Vector3(1, 1, 1));

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Console.WriteLine("DrawTexture " + position + " " + image.name);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine("Label " + position + " " + text);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Console.WriteLine("Button " + position + " " + text);
			return Clicked(position);
		}

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			if (Clicked(position))
			{
				value = !value;
			}
			Console.WriteLine("Toggle " + position + " " + text + " " + (value ? "on" : "off"));
			return value;
		}

		/// <summary>
		/// Takes the frame's click when, mapped through matrix, it falls inside the rect.
		/// </summary>
		private static bool Clicked(Rect position)
		{
			if (Event.current == null)
			{
				return false;
			}
			float x = (Event.current.mousePosition.x - matrix.translation.x) / matrix.scale.x;
			float y = (Event.current.mousePosition.y - matrix.translation.y) / matrix.scale.y;
			if (x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
			{
				return false;
			}
			Event.current = null;
			return true;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// Plain fields a test can set, unlike Unity's read-only Screen.width and Screen.height.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory for the process, unlike Unity, which saves them to disk.
		/// </summary>
		private static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}

	public enum RuntimePlatform
	{
		Android,
		LinuxPlayer
	}

	public static class Application
	{
		public static bool isEditor;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			// Only prints and records the name, unlike Unity, which replaces the scene's objects
			// with the loaded level's.
			Console.WriteLine("LoadLevel " + name);
			loadedLevelName = name;
		}
	}

	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip)
		{
		}
	}

	public class HideInInspectorAttribute : Attribute
	{
	}
}
