/*
 * Forwards a click message to the onClick callback, if one is set.
 */
using System;
using UnityEngine;

public class MButton : MonoBehaviour
{
	public Action<MButton> onClick;

	void OnMouseUpAsButton()
	{
		if (onClick != null)
		{
			onClick(this);
		}
	}
}
