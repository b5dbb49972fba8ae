/*
 * Tests whether a collider on PlayerLayer entered, then takes no action.
 */
using UnityEngine;

public class PondTrigger : MonoBehaviour
{
    private const int PlayerLayer = 12;

    void OnTriggerEnter(Collider other)
    { 
        if (other.transform.gameObject.layer == PlayerLayer)
        {
            //do nothing......
        }
    }
}
