/*
 * Runs an end scene in stages. Found cards fade in, then two typed digits open a padlock that
 * slides down, and then the fridge, cake and end sprites fade in. Start looks up scene objects by
 * name, and each Update picks one stage from the ODP1, ODP2, KoniecKlodka and OtworzLodowke flags.
 * The card fade and the fridge fade share the timer and alpha counters.
 */
using UnityEngine;

public class KONIEC : MonoBehaviour
{
	private GameObject cyfra1;
	private GameObject cyfra2;
	private GameObject blad;
	private bool ODP1 =false;
	private bool ODP2 =false;
	private bool KoniecKlodka;
	private bool OtworzLodowke;
	private bool number1 =false;
	private bool number2 =false;
	private bool wyjebKartki =false;

	private GameObject lodowkaLOCK;
	private GameObject lodowkaUNLOCK;
	private GameObject klodka;
	private GameObject zawias;
	private GameObject wall;
	private GameObject lodowkaOPEN;
	private GameObject npkoniec;
	private GameObject[] karteczki = new GameObject[4];

	private GameObject player;
	private Player playerSCR;
	/// <summary>
	/// Shared fade level. It rises by 0.1 each time timer passes 4, so one fade reaches 1 after ten
	/// steps, about 50 frames.
	/// </summary>
	private float alpha=0f;
	private int timer=0 ;

	public KONIEC ()
	{
	}

	void Start ()
	{
		karteczki [0] = GameObject.Find ("k1");
		karteczki [1] = GameObject.Find ("k2");
		karteczki [2] = GameObject.Find ("k3");
		karteczki [3] = GameObject.Find ("k4_1");
		
		cyfra1 = GameObject.Find ("1cyfra");
		cyfra2 = GameObject.Find ("2cyfra");
		blad = GameObject.Find ("BLad");
		lodowkaLOCK = GameObject.Find ("lodowka0");
		lodowkaUNLOCK = GameObject.Find ("lodowka1");
		klodka = GameObject.Find ("Klodka");
		zawias = GameObject.Find ("zawiasKlodki 1");
		wall = GameObject.Find ("sciana");
		lodowkaOPEN = GameObject.Find ("otwartaLod2");
		npkoniec = GameObject.Find ("npKoniec");
		player = GameObject.Find ("Player");
		playerSCR = player.GetComponent<Player> ();

	}

	void Update ()
	{
		if (!wyjebKartki) {
			// Reads the Player's card flags every frame until the lock opens. Start fetches the
			// Player component without a check, so a Player object must exist in this scene.
			wysKart (playerSCR.getCards ());
		}
		if (OtworzLodowke) {
			lodowkaLOCK.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0);
			wall.GetComponent<SpriteRenderer> ().color = new Color (0, 0, 0, 1);
			timer++;
			if (timer > 4) {
				alpha += 0.1f;
				timer = 0;
				GameObject.Find ("tort").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, alpha);
				lodowkaOPEN.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, alpha);
				npkoniec.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, alpha);
			}
		}
		// With both digits right, the padlock moves to z = -2, it and its hinge are shown, all
		// four cards are hidden and the card fade stops; digit input is no longer read.
		if (ODP1 && ODP2) {
			klodka.transform.position = new Vector3 (klodka.transform.position.x, klodka.transform.position.y, -2);
			klodka.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1);
			zawias.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1);
			wyjebKartki = true;
			karteczki [0].GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			karteczki [1].GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			karteczki [2].GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			karteczki [3].GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

			if (!KoniecKlodka) {
				klodka.transform.position = new Vector3 (klodka.transform.position.x, klodka.transform.position.y - 0.2f, klodka.transform.position.z);

				// The padlock drops 0.2 per frame. Once it is below y 0.16, the fridge stage
				// begins, with alpha reset so that fade starts from zero.
				if (klodka.transform.position.y < 0.16) {
					KoniecKlodka = true;
					OtworzLodowke = true;
					alpha = 0f;
				}

			}

		} else {
			logicMechanic ();
		}
	}

	void wysKart (bool[] karty)
	{
		for (int i=0; i<=3; i++) {
			if (karty [i]) {
				// timer advances once per found card, so with two cards found the fade steps twice
				// as often, and the cards share one alpha.
				timer++;
				
				if (this.timer > 4) {
					alpha += 0.1f;
					timer = 0;
					karteczki [i].GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, alpha);

				}
			}
		}

	}

	void wprCyfre1 ()
	{
		Debug.Log ("sprawdzam 1cyfre ");
		for (int i=0; i<=9; i++) {
			// Any digit key hides the first digit sprite, but only 0 marks the first answer right.
			if (Input.GetKeyDown (i + "")) {
				
				if (Input.GetKeyDown ("0")) {
					this.ODP1 = true;
				}
				cyfra1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			}
		}
	}

	void wprCyfre2 ()
	{
		Debug.Log ("sprawdzam 2cyfre ");
		cyfra2.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		for (int i=0; i<=9; i++) {
			if (Input.GetKeyDown (i + "")) {
				
				if (Input.GetKeyDown ("3")) {
					this.ODP2 = true;
				} else {
					// A wrong second digit shows the first digit sprite again and clears ODP1, so
					// entry restarts from the first digit.
					cyfra1.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					ODP1 = false;
				}
				cyfra2.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			}
		}
	}

	void logicMechanic ()
	{
		if (!ODP1) {
			Debug.Log ("podaj 1 liczbe");
			wprCyfre1 ();
		} else {
			Debug.Log ("podaj 2 liczbe");
			wprCyfre2 ();
		}
	}

}
