/*
 * Checks whether a collider on PlayerLayer entered and does nothing further.
 */
using UnityEngine;

public class TrafficColTrigger : MonoBehaviour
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
