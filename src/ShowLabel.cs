/*
 * Show puts text on this object's tk2dTextMesh and enables its renderer, and Update hides it once
 * the accumulated frame time exceeds the given seconds.
 */
using UnityEngine;

public class ShowLabel : MonoBehaviour
{


	bool visible = false;

	private float time_vis;
	private float elapsed = 0;

	public ShowLabel()
	{
	}

	// Use this for initialization
	void Start()
	{


	}

	// Update is called once per frame
	void Update()
	{

		if (visible == true) {
			elapsed += Time.deltaTime;
			if (elapsed > time_vis) {	
				renderer.enabled = false;
				elapsed = 0;
				visible = false;
			}
		}

	}

	public void Show (string text, float time){
		visible = true;
		// Resetting here restarts the countdown if Show is called while a label is already
		// visible.
		elapsed = 0f;
		time_vis = time;

		transform.GetComponent<tk2dTextMesh>().text = text;


		renderer.enabled = true;
	}





}
