/*
 * A click keeps the Player, timer and timerText objects across a load of the KONIEC scene. It
 * first renames the popup clone so later lookups by its old name skip it.
 */
using UnityEngine;

public class YesScr : MonoBehaviour
{
	public YesScr ()
	{
	}

	public void OnMouseDown ()
	{
		GameObject.Find ("lod4(Clone)").name = "smiec";
		DontDestroyOnLoad (GameObject.Find ("Player"));
		DontDestroyOnLoad (GameObject.Find ("timer"));
		DontDestroyOnLoad (GameObject.Find ("timerText"));
		Application.LoadLevel ("KONIEC");
	}
}
