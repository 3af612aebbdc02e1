/*
 * Logs a line on each frame the 1 key goes down.
 */
using UnityEngine;

public class numn : MonoBehaviour
{

	public numn ()
	{
	}

	void Start ()
	{
	}
	
	void Update ()
	{
		if (Input.GetKeyDown ("1")) {
			Debug.Log ("Dziala");
		}
	}
}
