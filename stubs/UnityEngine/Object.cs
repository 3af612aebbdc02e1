// A plain stand-in for the Unity engine's objects and components, not the engine: no physics,
// rendering or assets. The scripts' methods are called by name, as the engine calls them.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private string nazwa;

		public virtual string name {
			get { return nazwa; }
			set { nazwa = value; }
		}

		public static Object Instantiate (GameObject original)
		{
			GameObject kopia = Kopiuj (original);
			kopia.name = original.name + "(Clone)";
			return kopia;
		}

		public static Object Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject kopia = (GameObject) Instantiate (original);
			kopia.transform.position = position;
			kopia.transform.rotation = rotation;
			return kopia;
		}

		static GameObject Kopiuj (GameObject original)
		{
			GameObject kopia = new GameObject (original.name);
			kopia.transform = (Transform) original.transform.MemberwiseClone ();
			foreach (Component c in original.components) {
				Component d = (Component) c.MemberwiseClone ();
				d.gameObject = kopia;
				kopia.components.Add (d);
			}
			foreach (GameObject d in original.children) {
				kopia.children.Add (Kopiuj (d));
			}
			return kopia;
		}

		/// <summary>
		/// Removal here is immediate, and only this object leaves the live list. Unity destroys at
		/// the end of the frame and takes child objects along.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj is GameObject) {
				GameObject.live.Remove ((GameObject) obj);
			} else if (obj is Component) {
				((Component) obj).gameObject.components.Remove ((Component) obj);
			}
		}

		public static void DontDestroyOnLoad (Object target)
		{
			if (target is Component) {
				target = ((Component) target).gameObject;
			}
			((GameObject) target).kept = true;
		}

		internal static void Call (object target, string method)
		{
			MethodInfo m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) {
				m.Invoke (target, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// Engine side: the objects of the loaded scene, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> live = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		internal readonly List<GameObject> children = new List<GameObject> ();
		internal bool kept;
		private static bool budowa;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			live.Add (this);
		}

		/// <summary>
		/// Engine side: an object outside the scene, for Instantiate only.
		/// </summary>
		public static GameObject Prefab (string name, params GameObject[] children)
		{
			GameObject prefab = new GameObject (name);
			live.Remove (prefab);
			prefab.children.AddRange (children);
			return prefab;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			budowa = true;
			T c = new T ();
			budowa = false;
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components) {
				if (c is T) {
					return (T) c;
				}
			}
			return null;
		}

		/// <summary>
		/// As in the engine, a lookup from a script's constructor finds nothing.
		/// </summary>
		public static GameObject Find (string name)
		{
			return budowa ? null : live.Find (g => g.name == name);
		}

		/// <summary>
		/// A method no component has is skipped silently, while Unity's SendMessage by default logs
		/// an error when nothing receives it.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component c in components.ToArray ()) {
				Call (c, methodName);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Camera camera {
			get { return GetComponent<Camera> (); }
		}

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Object
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion rotation;
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color (1, 1, 1, 1);
	}

	public class GUIText : Behaviour
	{
		public string text;
	}
}
