/*
 * Moves this object left 0.03 units per frame while A is held; it also has a method that only
 * logs.
 */
using UnityEngine;

public class kontrol : MonoBehaviour
{
	public kontrol ()
	{
	}

	void Start ()
	{
	}

	void Update ()
	{
		
		
		if (Input.GetKey (KeyCode.A)) {
			gameObject.transform.position = new Vector2 (gameObject.transform.position.x - 0.03f, gameObject.transform.position.y);
			
		}
	}

	void onCollisionEnter2D ()
	{
		Debug.Log ("PLAYER");
	}
}
