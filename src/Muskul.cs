/*
 * Pushes the body with a local z torque each physics step, reversing direction every interval
 * seconds.
 */
using UnityEngine;
public class Muskul : MonoBehaviour
{
    private void Start()
    {
    }

    private void FixedUpdate()
    {
        rigidbody.AddRelativeTorque(0, 0, force_z, ForceMode.Force);

        elapsed += Time.fixedDeltaTime;

        if (elapsed < interval)
        {
            return;
        }

        // Resetting to zero drops any overshoot past interval.
        elapsed = 0;
        force_z = -force_z;
    }


    private float elapsed = 0;
    private float force_z = 10000;
    private float interval = 1;

}
