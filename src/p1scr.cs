/*
 * Logs a line whenever any collider enters this object's trigger.
 */
using UnityEngine;

public class p1scr : MonoBehaviour
{

	public p1scr ()
	{
	}

	void Start ()
	{
	}
	
	void Update ()
	{
		
	}

	void OnTriggerEnter2D ()
	{
		Debug.Log ("p1 zaliczony");
	}
}
