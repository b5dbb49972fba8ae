using UnityEngine;

public class PondTrigger : MonoBehaviour
{
    private const int StaticObstacleLayer = 12;

    void OnTriggerEnter(Collider other)
    { 
        if (other.transform.gameObject.layer == StaticObstacleLayer)
        {
            //do nothing......
        }
    }
}
