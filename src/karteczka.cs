/*
 * Once something enters its trigger, the card sprite turns 0.7 opaque and grows at the screen
 * centre. Pressing Space records it in the Player's kartki and shrinks it away.
 */
using UnityEngine;

public class karteczka : MonoBehaviour
{
	
	private bool touched;
	private bool close;
	private bool end;
	private int nr;
	private float a=0.1f;
	
	public karteczka ()
	{
	}

	void Start ()
	{
		// The object's name picks the Player slot; any other name keeps slot 0.
		if (name == "k1") {
			nr = 0;
		}
		if (name == "k2") {
			nr = 1;
		}
		if (name == "k3") {
			nr = 2;
		}
		if (name == "k4") {
			nr = 3;
		}

	}
	
	void Update ()
	{
		
		if (touched) {
 
			a = 0.7f;
		GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,a);
			
			
			if(!end)
			transform.position = new Vector3(GameObject.Find("Main Camera").transform.position.x,GameObject.Find("Main Camera").transform.position.y,transform.position.z-0.1f);
			
			// Scale grows 1.2 times per frame until x passes 1.2. From 0.5 it goes 0.6, 0.72,
			// 0.86, 1.04, 1.24, which takes five frames.
			if(!end)
			transform.localScale = new Vector3(transform.localScale.x*1.2f,transform.localScale.y*1.2f,transform.localScale.z);
			
			if(transform.localScale.x>1.2){
			end = true;
			}
		
			
			if (Input.GetKeyDown (KeyCode.Space)) {
				close = true;
				GameObject player = GameObject.Find ("Player");
				Player playerSCR = player.GetComponent<Player> ();
				playerSCR.addcard (nr);
				
			}
			if (close) {
				// Once Space has been pressed, the card shrinks to 0.9 of its size each frame.
				transform.localScale = new Vector3 (transform.localScale.x * 0.9f, transform.localScale.y * 0.9f, transform.localScale.z);
			}
		}
	}
	void OnTriggerEnter2D ()
	{
		touched = true;
	}
}
