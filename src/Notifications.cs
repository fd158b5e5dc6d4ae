/*
 * On Android, creates one PushNotification from the inspector strings and delay when the component
 * starts.
 */
using UnityEngine;

public class Notifications : MonoBehaviour {

    private static PushNotification notification;

    public int delay;

    public string[] strings;

    // Use this for initialization
    void Start ()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The field is static, so only the first instance to start builds it, and later
            // instances' settings go unused.
            if (notification == null)
            {
                notification = new PushNotification(strings, delay);
            }
        }
    }
}
