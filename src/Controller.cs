/*
 * Moves this object 0.05 units per frame for each held W, A, S or D key and advances a stepped
 * rotation on every move; on start it spawns one copy of handsPref.
 */
using UnityEngine;

public class Controller : MonoBehaviour
{
	
	private float delta = 0.05f;
	private int sterownik;
	private float kierunek;	
	private float kierunekDoCel;
	
	/// <summary>
	/// Counts ustawSie calls; the rotation changes only on every seventh call, so holding two keys
	/// advances it twice per frame.
	/// </summary>
	private int licznikKrokow;
	
	public GameObject handsPref;
	// Use this for initialization
	void Start ()
	{
		Instantiate (handsPref);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKey (KeyCode.W)) {
			transform.position = new Vector3 (transform.position.x, transform.position.y + delta, transform.position.z);
			sterownik = 2;
			ustawKierunek (sterownik);
			ustawSie ();
		}
		if (Input.GetKey (KeyCode.S)) {
			transform.position = new Vector3 (transform.position.x, transform.position.y - delta, transform.position.z);
			sterownik = 0;
			ustawKierunek (sterownik);
			ustawSie ();
		}
		if (Input.GetKey (KeyCode.A)) {
			transform.position = new Vector3 (transform.position.x - delta, transform.position.y, transform.position.z);
			sterownik = 3;
			ustawKierunek (sterownik);
			ustawSie ();
		}
		if (Input.GetKey (KeyCode.D)) {
			transform.position = new Vector3 (transform.position.x + delta, transform.position.y, transform.position.z);
			sterownik = 1;
			ustawKierunek (sterownik);
			ustawSie ();
		}
		
		Debug.Log (gameObject.transform.position);
		
		
	}
	
	public void ustawSie ()
	{
		licznikKrokow++;
		if (licznikKrokow == 7) {
			licznikKrokow = 0;
			this.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, kierunek + 15));
			
			// Steps kierunek by 25 toward sterownik * 90. With D held (target 90) it goes 0, 25,
			// 50, 75, 100 and then swings between 75 and 100.
			if (kierunek < sterownik * 90) {
				kierunek += 25;
			} else
				kierunek -= 25;
		}
		if (kierunek == 360f) {
			kierunek = 0f;
		}
	}
	
	public void ustawKierunek (int kier)
	{
		kierunekDoCel = sterownik * 90;
		
		
	}
}
