// A plain stand-in for the Unity engine's frame loop, scenes, input, log and clock, not the engine:
// one fixed frame time, and the keys that the host says are held.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// Engine side: the scenes by name, each built in code by the host.
		/// </summary>
		public static readonly Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action> ();
		private static string nastepna;

		/// <summary>
		/// The scene is loaded at the end of the frame.
		/// </summary>
		public static void LoadLevel (string name)
		{
			nastepna = name;
		}

		/// <summary>
		/// Engine side: one frame, Start for each new script, then the message to the target, as
		/// physics sends it, then Update for each live script.
		/// </summary>
		public static void Frame (GameObject target, string message)
		{
			Skrypty ();
			if (target != null) {
				target.SendMessage (message);
			}
			foreach (MonoBehaviour m in Skrypty ()) {
				if (GameObject.live.Contains (m.gameObject)) {
					Object.Call (m, "Update");
				}
			}
			if (nastepna != null) {
				GameObject.live.RemoveAll (g => !g.kept);
				System.Action scena = scenes [nastepna];
				nastepna = null;
				scena ();
			}
		}

		/// <summary>
		/// The live scripts, each new one started.
		/// </summary>
		static List<MonoBehaviour> Skrypty ()
		{
			List<MonoBehaviour> skrypty = new List<MonoBehaviour> ();
			foreach (GameObject g in GameObject.live) {
				foreach (Component c in g.components) {
					if (c is MonoBehaviour) {
						skrypty.Add ((MonoBehaviour) c);
					}
				}
			}
			foreach (MonoBehaviour m in skrypty) {
				if (!m.started) {
					m.started = true;
					Object.Call (m, "Start");
				}
			}
			return skrypty;
		}
	}

	public enum KeyCode
	{
		W, A, S, D, Space
	}

	public static class Input
	{
		/// <summary>
		/// Engine side: the keys held in this frame, and those that went down in it.
		/// </summary>
		public static readonly HashSet<string> held = new HashSet<string> ();
		public static readonly HashSet<string> down = new HashSet<string> ();

		public static bool GetKey (KeyCode key)
		{
			return held.Contains (key.ToString ());
		}

		public static bool GetKeyDown (KeyCode key)
		{
			return down.Contains (key.ToString ());
		}

		public static bool GetKeyDown (string name)
		{
			return down.Contains (name);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	public static class Time
	{
		public static readonly float deltaTime = 1f / 64;
	}

	public static class Mathf
	{
		public static float Round (float f)
		{
			return (float) System.Math.Round (f);
		}
	}

	public static class Random
	{
		private static readonly System.Random los = new System.Random ();

		public static float Range (float min, float max)
		{
			return min + (float) los.NextDouble () * (max - min);
		}
	}
}
