/*
 * Jitters x by a random step between -0.05 and 0.05 each frame; the steps accumulate.
 */
using UnityEngine;

public class rightshacke : MonoBehaviour
{
		
	
	public rightshacke ()
	{
	}

	void Start ()
	{
	}
	
	void Update ()
	{
		shacke ();	
	}

	void shacke ()
	{
		transform.position = new Vector3 (transform.position.x + Random.Range (-0.05f, +0.05f), transform.position.y, transform.position.z);
	}

}
