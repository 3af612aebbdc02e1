using UnityEngine;

public class timer : MonoBehaviour
{
	public GUIText Timetext;
	private float time;


	// Use this for initialization
	void Start ()
	{}

	// Update is called once per frame
	void Update ()
	{
		// The elapsed time keeps counting across scenes while this object survives.
		time += Time.deltaTime; //dodaje co moment

		// Rounding means the reset fires once time reaches 15.5 seconds.
		if (Mathf.Round (time) > 15) {
			Destroy (GameObject.Find ("Player"));
			Destroy (Timetext);
			Destroy (gameObject);
			// Destroys the player and the text so the start scene begins fresh.
			Application.LoadLevel ("Poczatek");
			
		}
		Timetext.text = "czas " + Mathf.Round (time);
	}
}
