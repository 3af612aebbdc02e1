/*
 * On any trigger entry, spawns one knifke copy and destroys this object.
 */
using UnityEngine;

public class knife : MonoBehaviour
{
	public GameObject  knifke;

	public knife ()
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
		Instantiate (knifke);		
	Destroy(gameObject);
		
	}
}
