/*
 * Logs a line whenever a collision with this object begins.
 */
using UnityEngine;

public class Walls : MonoBehaviour
{
	public Walls ()
	{
	}

	void Start ()
	{
	}
	
	void Update ()
	{
		
	}

	void OnCollisionEnter2D ()
	{
		Debug.Log ("WALLS: kolizja wykryta");
	}
}
