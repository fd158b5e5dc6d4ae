/*
 * Stores a value and calls onUpdate after every assignment, even an unchanged one.
 */
using System;
using UnityEngine;

public class MSlider : MonoBehaviour
{
	public Action<MSlider> onUpdate;
	private float val;

	public float value
	{
		get { return val; }
		set
		{
			val = value;
			if (onUpdate != null)
			{
				onUpdate(this);
			}
		}
	}
}
