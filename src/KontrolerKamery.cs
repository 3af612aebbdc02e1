/*
 * Pans the camera sideways with A and D while the player stands inside a corridor band. It also
 * sets the orthographic size from isZOOM, which the room triggers toggle.
 */
using UnityEngine;

public class KontrolerKamery : MonoBehaviour
{
	
	public GameObject player;
	private float gKorytarzX1;
	private float gKorytarzX2;
	public bool isZOOM;

	public KontrolerKamery ()
	{
	}

	void Start ()
	{
		player = GameObject.Find ("Player");
		gKorytarzX1 = 4.1f;
		gKorytarzX2 = -0.2f;
	} 

	void Update ()
	{
		// The band is player x from -0.2 to 4.1, both ends included; outside it the camera holds
		// still.
		if (player.transform.position.x <= gKorytarzX1 && player.transform.position.x >= gKorytarzX2) {
			if (Input.GetKey (KeyCode.A)) {
				gameObject.transform.position = new Vector3 (gameObject.transform.position.x - 0.03f, gameObject.transform.position.y, gameObject.transform.position.z);
			}
			if (Input.GetKey (KeyCode.D)) {
				gameObject.transform.position = new Vector3 (gameObject.transform.position.x + 0.03f, gameObject.transform.position.y, gameObject.transform.position.z);
			}
		}
		if (isZOOM) {
			// A zoomed view uses size 3 and the wide view uses size 5.
			camera.orthographicSize = 3;
		} else {
			camera.orthographicSize = 5;
		}
	}
}
