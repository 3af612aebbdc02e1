/*
 * Spawns one copy of the lod prefab on every trigger entry.
 */
using UnityEngine;

public class lodowkaSCR : MonoBehaviour
{

	public GameObject lod;

	public lodowkaSCR ()
	{
	}

	void OnTriggerEnter2D ()
	{
		Instantiate(lod);
	}
}
