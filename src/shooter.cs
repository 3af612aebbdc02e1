/*
 * Moves the bullet right 0.1 per frame, wrapping from past x 3 back to -3. On a collision it
 * spawns a new bullet at x -4 on its row and destroys itself.
 */
using UnityEngine;

public class shooter : MonoBehaviour
{
		
	public GameObject  bulletpref;

	public shooter ()
	{
	}

	void Start ()
	{
		name = "bullet";
	}
	
	void Update ()
	{
		transform.position = new Vector2 (transform.position.x + 0.1f, transform.position.y);
		if (transform.position.x > 3) {
			transform.position = new Vector2(-3f,transform.position.y);

		}
	}

	void OnCollisionEnter2D ()
	{
		Debug.Log ("kolizja wykryta");

		Instantiate (bulletpref, new Vector3 (-4f, transform.position.y, 0f), Quaternion.identity);

		Destroy (gameObject);

	}
}
