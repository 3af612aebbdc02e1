/*
 * Has empty Start and Update and two methods that only write a log line.
 */
using UnityEngine;

public class kak : MonoBehaviour
{
		

	public kak ()
	{
	}

	void Start ()
	{
	}

	void Update ()
	{
	}

	void onCollisionEnter2D ()
	{
		Debug.Log ("COLISION");
	}
	
	void onTriggerEnter2D ()
	{
		Debug.Log ("Trigger");
	}
}
