/*
 * Tests the game by driving the host through Program.Command, which is the same path typed input
 * takes. They then read object state back with GameObject.Find. GameObject.live and the scene
 * table are static and shared, so the constructor empties the live list and rebuilds the start
 * scene before each test. Small helpers read a transform, a sprite's alpha, the camera size or the
 * player's cards. Log captures everything the commands print by swapping Console.Out. The Koniec
 * helper plays the steps that reach the end scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test plays the scenes that the host builds, with the host's own commands.
/// </summary>
public class Gra
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts from a fresh Poczatek. Without
	/// the Clear, objects left over from an earlier test, kept ones included, could be found first.
	/// </summary>
	public Gra ()
	{
		GameObject.live.Clear ();
		Program.Start ();
	}

	static void Run (params string[] lines)
	{
		foreach (string line in lines) {
			Program.Command (line);
		}
	}

	static string Log (params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter ();
		Console.SetOut (log);
		Run (lines);
		Console.SetOut (console);
		return log.ToString ();
	}

	static Transform T (string name)
	{
		return GameObject.Find (name).transform;
	}

	static float Alpha (string name)
	{
		return GameObject.Find (name).GetComponent<SpriteRenderer> ().color.a;
	}

	static float Size ()
	{
		return GameObject.Find ("Main Camera").GetComponent<Camera> ().orthographicSize;
	}

	static bool[] Cards ()
	{
		return GameObject.Find ("Player").GetComponent<Player> ().getCards ();
	}

	[Fact]
	public void Walking ()
	{
		Run ("hold W 6");
		Assert.NotNull (GameObject.Find ("hands(Clone)"));
		Assert.Equal (0.3f, T ("Player").position.y, 4);
		Assert.Equal (0f, T ("Player").rotation.eulerAngles.z);
		Run ("press W");
		Assert.Equal (15f, T ("Player").rotation.eulerAngles.z);
		Run ("hold S 3", "hold A 3", "hold D 1");
		Assert.Equal (0.2f, T ("Player").position.y, 4);
		Assert.Equal (-0.1f, T ("Player").position.x, 4);
	}

	[Fact]
	public void CorridorCamera ()
	{
		Run ("hold D 10");
		Assert.Equal (0.3f, T ("Main Camera").position.x, 4);
		Assert.Equal (5f, Size ());
		Run ("hold D 90");
		float x = T ("Main Camera").position.x;
		Run ("hold A 10", "hold D 5");
		Assert.Equal (x, T ("Main Camera").position.x);
		Run ("hold A 30");
		Assert.True (T ("Main Camera").position.x < x);
	}

	[Fact]
	public void RoomZoom ()
	{
		Run ("enter KameraKuchnia");
		Assert.Equal (new Vector3 (5.07f, 3.972098f, -10f), T ("Main Camera").position);
		Assert.Equal (3f, Size ());
		Run ("enter KameraKuchnia");
		Assert.Equal (new Vector3 (0f, 0.7f, -10f), T ("Main Camera").position);
		Assert.Equal (5f, Size ());
	}

	[Fact]
	public void Notes ()
	{
		Run ("hold D 10", "enter k2");
		Assert.Equal (0.7f, Alpha ("k2"));
		Assert.Equal (T ("Main Camera").position.x, T ("k2").position.x);
		Assert.Equal (0.24f, T ("k2").localScale.x, 4);
		Run ("wait 10");
		float scale = T ("k2").localScale.x;
		Assert.True (scale > 1.2f);
		Assert.False (Cards () [1]);
		Run ("press Space", "wait 3");
		Assert.Equal (new bool[] { false, true, false, false }, Cards ());
		Assert.True (T ("k2").localScale.x < scale);
	}

	[Fact]
	public void FridgeDialog ()
	{
		Run ("enter lodowkaSCR");
		Assert.NotNull (GameObject.Find ("lod4(Clone)"));
		Assert.NotNull (GameObject.Find ("yes"));
		Run ("click no");
		Assert.Null (GameObject.Find ("lod4(Clone)"));
		Assert.Null (GameObject.Find ("yes"));
		Assert.Null (GameObject.Find ("no"));
		Run ("enter k1", "press Space", "enter lodowkaSCR", "click yes");
		Assert.NotNull (GameObject.Find ("KONIEC"));
		Assert.Null (GameObject.Find ("lodowkaSCR"));
		Assert.True (Cards () [0]);
		Assert.NotNull (GameObject.Find ("timer"));
		Assert.NotNull (GameObject.Find ("timerText").GetComponent<GUIText> ());
	}

	static void Koniec ()
	{
		// Five commands run one frame each, and the wait adds ten, so the end scene has run for 14
		// frames.
		Run ("enter k1", "press Space", "enter lodowkaSCR", "click yes", "wait 10");
	}

	[Fact]
	public void CodeLock ()
	{
		Koniec ();
		Assert.True (Alpha ("k1") > 0);
		Assert.Equal (0f, Alpha ("k2"));
		Run ("press 0");
		Assert.Equal (0f, Alpha ("1cyfra"));
		Run ("press 5");
		Assert.Equal (1f, Alpha ("1cyfra"));
		Run ("press 3", "wait 5");
		Assert.Equal (0f, Alpha ("Klodka"));
		Run ("press 0", "press 3", "wait 5");
		Assert.Equal (1f, Alpha ("Klodka"));
		Assert.True (T ("Klodka").position.y < 0.16f);
		Assert.Equal (0f, Alpha ("k1"));
		Run ("wait 10");
		Assert.Equal (0f, Alpha ("lodowka0"));
		Assert.True (Alpha ("tort") > 0);
		Assert.True (Alpha ("otwartaLod2") > 0);
		Assert.True (Alpha ("npKoniec") > 0);
	}

	[Fact]
	public void FirstDigitOnlyZero ()
	{
		Koniec ();
		Run ("press 7");
		Assert.Equal (0f, Alpha ("1cyfra"));
		Run ("press 3", "wait 5");
		Assert.Equal (0f, Alpha ("Klodka"));
		Assert.True (Alpha ("k1") > 0);
	}

	[Fact]
	public void Countdown ()
	{
		GameObject player = GameObject.Find ("Player");
		Run ("wait 64");
		Assert.Equal ("czas 1", GameObject.Find ("timerText").GetComponent<GUIText> ().text);
		Run ("hold D 10", "wait 917");
		Assert.Equal ("czas 15", GameObject.Find ("timerText").GetComponent<GUIText> ().text);
		Assert.Same (player, GameObject.Find ("Player"));
		Run ("wait 1");
		Assert.DoesNotContain (player, GameObject.live);
		Assert.Equal (0f, T ("Player").position.x);
	}

	[Fact]
	public void CountdownGoesOnInKoniec ()
	{
		Koniec ();
		GameObject player = GameObject.Find ("Player");
		Run ("wait 980");
		Assert.Null (GameObject.Find ("KONIEC"));
		Assert.DoesNotContain (player, GameObject.live);
		Assert.False (Cards () [0]);
	}

	[Fact]
	public void Highlight ()
	{
		Run ("hold D 3", "hold W 2");
		Assert.Equal (new Vector3 (T ("Player").position.x, T ("Player").position.y, -1), T ("podswietlenie").position);
		Assert.Equal (new Vector3 (T ("Player").position.x, T ("Player").position.y, -1), T ("Lighting").position);
	}

	[Fact]
	public void Bullet ()
	{
		GameObject bullet = GameObject.Find ("bullet");
		Run ("wait 1");
		Assert.Equal (0.1f, bullet.transform.position.x, 4);
		Run ("wait 34");
		Assert.InRange (bullet.transform.position.x, -3f, -2f);
		Assert.Contains ("kolizja wykryta", Log ("hit bullet"));
		Assert.DoesNotContain (bullet, GameObject.live);
		Assert.Equal (-3.9f, T ("bullet").position.x, 4);
		Assert.Equal (-2f, T ("bullet").position.y);
	}

	[Fact]
	public void Knife ()
	{
		// Entering the knife trigger brings a copy of knifke and removes the knife object itself.
		Run ("enter knife");
		Assert.NotNull (GameObject.Find ("knifke(Clone)"));
		Assert.Null (GameObject.Find ("knife"));
	}

	[Fact]
	public void Shake ()
	{
		float start = T ("rightshacke").position.x;
		for (int i = 0; i < 10; i++) {
			float x = T ("rightshacke").position.x;
			Run ("wait 1");
			Assert.InRange (T ("rightshacke").position.x - x, -0.05f, 0.05f);
		}
		Assert.NotEqual (start, T ("rightshacke").position.x);
	}

	[Fact]
	public void Sink ()
	{
		Run ("wait 1");
		Assert.Equal (0.1f, Alpha ("umywalkaCutScene"));
		Run ("wait 4");
		Assert.Equal (0.1f, Alpha ("umywalkaCutScene"));
		Run ("wait 1");
		Assert.Equal (0.2f, Alpha ("umywalkaCutScene"));
	}

	[Fact]
	public void Kontrol ()
	{
		Run ("hold A 10", "hold D 5");
		Assert.Equal (-0.3f, T ("kontrol").position.x, 4);
	}

	[Fact]
	public void Logs ()
	{
		string log = Log ("hit Walls", "enter p1scr", "press 1", "enter kak", "hit kak", "hit kontrol");
		Assert.Contains ("WALLS: kolizja wykryta", log);
		Assert.Contains ("p1 zaliczony", log);
		Assert.Contains ("Dziala", log);
		Assert.DoesNotContain ("Trigger", log);
		Assert.DoesNotContain ("COLISION", log);
		Assert.DoesNotContain ("PLAYER", log);
	}
}
