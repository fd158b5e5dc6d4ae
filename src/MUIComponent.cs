/*
 * Holds a UI element's width and its scale, which starts at 1.
 */
using UnityEngine;

public class MUIComponent : MonoBehaviour
{
	public float width;
	public float scaleX = 1;
	public float scaleY = 1;
}
