/*
 * A click removes this object, the yes object and the popup clone.
 */
using UnityEngine;

public class noScr : MonoBehaviour
{
	public noScr ()
	{
	}

	public void OnMouseDown ()
	{

		Destroy (gameObject);
		Destroy (GameObject.Find ("yes"));
		Destroy (GameObject.Find ("lod4(Clone)"));
		

	}
}
