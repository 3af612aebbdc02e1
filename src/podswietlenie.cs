using UnityEngine;

public class podswietlenie : MonoBehaviour
{
	public GameObject player1;

	// Use this for initialization
	void Start ()
	{
		// Found at start; Update follows this object without a null check.
		player1 = GameObject.Find ("Player");
	}

	// Update is called once per frame
	void Update ()
	{
		// z of -1 keeps the highlight in front of the scene.
		gameObject.transform.position = new Vector3 (player1.transform.position.x, player1.transform.position.y, -1);
	}
}
