/*
 * Fades this sprite in. timer starts at 5, so alpha rises by 0.1 on the first frame and then on
 * every fifth frame.
 */
using UnityEngine;

public class umywalkaCutScene : MonoBehaviour
{
	private float alpha=0f;
	private int timer=5;
	
	
	public umywalkaCutScene ()
	{
	}

	void Start ()
	{
	}
	
	void Update ()
	{
		this.timer++;
		
		if (this.timer > 4) {
			alpha += 0.1f;
			timer = 0;
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,alpha);
			
		}
		
	}
	
	void OnTriggerEnter2D ()
	{
		
		Debug.Log ("pusty");
	}
}
