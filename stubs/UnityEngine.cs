// Stand-in for the Unity engine: only the members called here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum ForceMode { Force }
	public enum RuntimePlatform { OSXEditor, Android }
	public enum KeyCode { None, Escape }

	public struct Rect
	{
		public float width;
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return GetComponent<Transform>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
	}

	public class Renderer : Component
	{
		public bool enabled;
	}

	public class Rigidbody : Component
	{
		public float[] torque;

		public void AddRelativeTorque(float x, float y, float z, ForceMode mode)
		{
			// Only stores the last torque, unlike Unity, which applies it to the simulated body.
			torque = new float[] { x, y, z };
		}
	}

	public class GameObject
	{
		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			AddComponent<Transform>();
		}

		public static GameObject Find(string name)
		{
			return all.FindLast(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		public void SendMessage(string method)
		{
			foreach (Component c in components)
			{
				MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null)
				{
					m.Invoke(c, null);
				}
			}
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
	}

	public static class Application
	{
		public static RuntimePlatform platform;
		public static string loadedLevelName;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}
	}

	public static class Input
	{
		public static KeyCode pressed;

		public static bool GetKeyDown(KeyCode key)
		{
			// True on every call while pressed holds the key, unlike Unity, where it is true only
			// on the press frame.
			return key == pressed;
		}
	}
}
