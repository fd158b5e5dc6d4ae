/*
 * Base scene: Start calls the overridable InitGui, and Update calls OnBackClick whenever Escape
 * reads as pressed.
 */
using UnityEngine;

public class MScene : MonoBehaviour
{
	protected virtual void Start()
	{
		InitGui();
	}

	protected virtual void InitGui()
	{
	}

	public MButton getButton(string name)
	{
		return GameObject.Find(name).GetComponent<MButton>();
	}

	protected void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			OnBackClick();
		}
	}

	protected virtual void OnBackClick()
	{
	}
}
