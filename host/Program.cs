// The host: does the Unity engine's part for the scripts on the stand-in in stubs/UnityEngine. It
// builds the scenes "Poczatek" and "KONIEC" in code, runs frames and takes typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Maps the command words to the method that Command sends by name to each component of the
	/// named object, as a trigger, a collision or a click would.
	/// </summary>
	static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
		{ "enter", "OnTriggerEnter2D" }, { "hit", "OnCollisionEnter2D" }, { "click", "OnMouseDown" }
	};

	/// <summary>
	/// Reads commands until standard input ends. A command that throws prints its line with the
	/// exception message, and the loop goes on.
	/// </summary>
	static void Main ()
	{
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			try {
				Command (line);
			} catch (Exception e) {
				Console.WriteLine (line + ": " + e.Message);
			}
		}
	}

	/// <summary>
	/// Registers both builders so that Application.LoadLevel can rebuild a scene by name, then
	/// builds Poczatek at once.
	/// </summary>
	public static void Start ()
	{
		Application.scenes ["Poczatek"] = Poczatek;
		Application.scenes ["KONIEC"] = Koniec;
		Poczatek ();
	}

	public static void Command (string line)
	{
		string[] w = line.Split (' ');
		// The name is all text after the first space, so a name such as zawiasKlodki 1 works. With
		// no space, IndexOf gives -1 and the name is the whole line.
		string name = line.Substring (line.IndexOf (' ') + 1);
		GameObject g = GameObject.Find (name);
		if (w [0] == "hold") {
			Frames (w [1], int.Parse (w [2]));
		} else if (w [0] == "press") {
			Frames (w [1], 1);
		} else if (w [0] == "wait") {
			Frames (null, int.Parse (w [1]));
		} else if (w [0] != "show" && !messages.ContainsKey (w [0])) {
			Console.WriteLine ("not a command: " + line);
		} else if (g == null) {
			Console.WriteLine ("not in the scene: " + name);
		} else if (w [0] == "show") {
			Show (g);
		} else {
			Application.Frame (g, messages [w [0]]);
		}
	}

	/// <summary>
	/// The key counts as held in all n frames but as pressed only in the first, since down is
	/// emptied after each frame. For example, hold W 6 gives GetKeyDown true once and GetKey true
	/// six times, then both sets are emptied.
	/// </summary>
	static void Frames (string key, int n)
	{
		if (key != null) {
			Input.held.Add (key);
			Input.down.Add (key);
		}
		for (int i = 0; i < n; i++) {
			Application.Frame (null, null);
			Input.down.Clear ();
		}
		Input.held.Clear ();
		Input.down.Clear ();
	}

	static void Show (GameObject g)
	{
		Transform t = g.transform;
		string s = g.name + ": position " + F (t.position.x, t.position.y, t.position.z) + " scale " + F (t.localScale.x, t.localScale.y, t.localScale.z)
			+ " rotation " + F (t.rotation.eulerAngles.x, t.rotation.eulerAngles.y, t.rotation.eulerAngles.z);
		SpriteRenderer sprite = g.GetComponent<SpriteRenderer> ();
		Camera kamera = g.GetComponent<Camera> ();
		GUIText tekst = g.GetComponent<GUIText> ();
		if (sprite != null) {
			s += " colour " + F (sprite.color.r, sprite.color.g, sprite.color.b, sprite.color.a);
		}
		if (kamera != null) {
			s += " size " + F (kamera.orthographicSize);
		}
		if (tekst != null) {
			s += " text " + tekst.text;
		}
		Console.WriteLine (s);
	}

	static string F (params float[] v)
	{
		// At most three decimals with a point, so 0.2f prints 0.2 and 1f/3 prints 0.333.
		return "(" + string.Join (", ", Array.ConvertAll (v, x => x.ToString ("0.###", CultureInfo.InvariantCulture))) + ")";
	}

	/// <summary>
	/// Names the object after the component type, which is how commands and tests find it:
	/// Obiekt&lt;timer&gt; gives an object called timer.
	/// </summary>
	static T Obiekt<T> () where T : Component, new ()
	{
		return new GameObject (typeof (T).Name).AddComponent<T> ();
	}

	static GameObject Sprite (string name, float alpha)
	{
		GameObject g = new GameObject (name);
		g.AddComponent<SpriteRenderer> ().color = new Color (1, 1, 1, alpha);
		return g;
	}

	static void Poczatek ()
	{
		GameObject kamera = new GameObject ("Main Camera");
		kamera.transform.position = new Vector3 (0, 0, -10);
		kamera.AddComponent<Camera> ();
		kamera.AddComponent<KontrolerKamery> ();
		GameObject player = new GameObject ("Player");
		player.AddComponent<Player> ();
		player.AddComponent<Controller> ().handsPref = GameObject.Prefab ("hands");
		Obiekt<podswietlenie> ();
		Obiekt<Lighting> ();
		Obiekt<KameraKuchnia> ();
		Obiekt<KameraLazienka> ();
		Obiekt<KameraSypialnia> ();
		Obiekt<KameraWisnia> ();
		Obiekt<Kameramorze> ();
		Obiekt<kameraKratka> ();
		foreach (string k in new string[] { "k1", "k2", "k3", "k4" }) {
			GameObject karta = Sprite (k, 1);
			karta.transform.localScale = new Vector3 (0.2f, 0.2f, 1);
			karta.AddComponent<karteczka> ();
		}
		// Prefabs stay out of the live list, so only their copies run. lod4 carries yes and no as
		// children, so its copy brings copies named yes and no.
		GameObject yes = GameObject.Prefab ("yes");
		yes.AddComponent<YesScr> ();
		GameObject no = GameObject.Prefab ("no");
		no.AddComponent<noScr> ();
		Obiekt<lodowkaSCR> ().lod = GameObject.Prefab ("lod4", yes, no);
		GameObject tekst = new GameObject ("timerText");
		Obiekt<timer> ().Timetext = tekst.AddComponent<GUIText> ();
		Obiekt<knife> ().knifke = GameObject.Prefab ("knifke");
		GameObject pocisk = GameObject.Prefab ("bullet");
		// The prefab is its own bulletpref. The placed copy is renamed bullet, as Instantiate
		// would name it bullet(Clone).
		pocisk.AddComponent<shooter> ().bulletpref = pocisk;
		UnityEngine.Object.Instantiate (pocisk, new Vector3 (0, -2, 0), Quaternion.identity).name = "bullet";
		Obiekt<rightshacke> ();
		Obiekt<umywalkaCutScene> ().gameObject.AddComponent<SpriteRenderer> ();
		Obiekt<Walls> ();
		Obiekt<p1scr> ();
		Obiekt<numn> ();
		Obiekt<kak> ();
		Obiekt<kontrol> ();
	}

	static void Koniec ()
	{
		Obiekt<KONIEC> ();
		foreach (string n in new string[] { "k1", "k2", "k3", "k4_1", "Klodka", "zawiasKlodki 1", "otwartaLod2", "npKoniec", "tort" }) {
			Sprite (n, 0);
		}
		foreach (string n in new string[] { "1cyfra", "2cyfra", "BLad", "lodowka0", "lodowka1", "sciana" }) {
			Sprite (n, 1);
		}
		GameObject.Find ("Klodka").transform.position = new Vector3 (0, 1, 0);
	}
}
