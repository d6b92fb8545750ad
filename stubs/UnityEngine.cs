// Stand-in for the Unity engine: only the members that src/ uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		List<Component> components = new List<Component> ();

		public GameObject ()
		{
			AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		/// <summary>
		/// A name that no component defines is skipped silently here, whereas Unity by default logs
		/// an error.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
		}
	}

	public class Component
	{
		internal GameObject gameObject;

		public Transform transform => gameObject.GetComponent<Transform> ();

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;
	}

	public class MeshRenderer : Component
	{
		/// <summary>
		/// Starts false here, while Unity enables a newly added renderer.
		/// </summary>
		public bool enabled;
	}

	public class Texture
	{
		public string name;
		public int width, height;
	}

	public class Texture2D : Texture {}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp (Vector3 a, Vector3 b, float t)
		{
			t = System.Math.Clamp (t, 0f, 1f);
			return new Vector3 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public static class Mathf
	{
		public static float Abs (float f)
		{
			return System.Math.Abs (f);
		}
	}
}
