/*
 * Each collider entering this trigger flips ww. Odd entries set KontrolerKamery.isZOOM and move
 * the main camera to (5.2, -3.6); even entries unzoom it to (0, 0).
 */
using UnityEngine;

public class Kameramorze : MonoBehaviour
{
	private bool ww;

	public Kameramorze ()
	{
	}

	void OnTriggerEnter2D ()
	{
		GameObject cam = GameObject.Find ("Main Camera");
		KontrolerKamery kontrol = cam.GetComponent<KontrolerKamery> ();
		
		if (!ww) {
			kontrol.isZOOM = true;
			ww = true;
			cam.transform.position = new Vector3 (5.2f, -3.6f, -10f);
		} else {
			ww = false;
			kontrol.isZOOM = false;
			cam.transform.position = new Vector3 (0,0,-10);
		}
	}
}
