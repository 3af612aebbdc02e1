using UnityEngine;

public class Lighting : MonoBehaviour
{

	/// <summary>
	/// The target of the per-frame follow, found at Start; Update reads it without a null check.
	/// </summary>
	public GameObject player;

	public Lighting ()
	{
	}

	void Start ()
	{
		player = GameObject.Find ("Player");
	}

	void Update ()
	{
		// Fixed z of -1 keeps this object in front of the scene at the player's x and y.
		gameObject.transform.position = new Vector3 (player.transform.position.x, player.transform.position.y, -1);
	}
}
