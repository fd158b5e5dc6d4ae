/*
 * Holds the view area and profile; Awake publishes the most recently awakened instance through a
 * static field.
 */
using UnityEngine;

public class MApplication : MonoBehaviour
{
	public static MApplication instance;
	public Rect worldViewArea;
	public Profile profile = new Profile();

	void Awake()
	{
		instance = this;
	}
}

public class Profile
{
	public float musicVolume = 1;
	public float soundVolume = 1;
}
