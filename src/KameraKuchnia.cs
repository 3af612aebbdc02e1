/*
 * Each collider entering this trigger flips ww. Odd entries set KontrolerKamery.isZOOM and move
 * the main camera to (5.07, 3.97); even entries unzoom it back to (0, 0.7).
 */
using UnityEngine;

public class KameraKuchnia : MonoBehaviour
{
	private bool ww;

	public KameraKuchnia ()
	{
	}

	void OnTriggerEnter2D ()
	{
		GameObject cam = GameObject.Find ("Main Camera");
		KontrolerKamery kontrol = cam.GetComponent<KontrolerKamery> ();
		
		if (!ww) {
			
			ww = true;
			kontrol.isZOOM = true;
			cam.transform.position = new Vector3 (5.07f, 3.972098f, -10f);
		} else {
			ww = false;
			kontrol.isZOOM = false;
			cam.transform.position = new Vector3 (0f, 0.7f, -10f);
		}
	}
}
