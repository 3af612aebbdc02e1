using UnityEngine;

public class Player : MonoBehaviour
{
	
	
	/// <summary>
	/// One flag per note, indexed 0 to 3 by karteczka.nr.
	/// </summary>
	private bool[] kartki = new bool[4];

	// Use this for initialization
	void Start ()
	{
	// Removes any "lod4(Clone)" left when the scene loads.
	Destroy(GameObject.Find("lod4(Clone)"));
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void addcard (int nr)
	{
		kartki [nr] = true;
		Debug.Log ("znalazlem kartke nr " + nr);
	}

	public void transferData ()
	{
		DontDestroyOnLoad (this.gameObject);
	}

	/// <summary>
	/// Returns the array itself, so callers see later addcard changes.
	/// </summary>
	public bool[] getCards ()
	{
		return kartki;
	}
}
