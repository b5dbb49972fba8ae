using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
    public Transform target;
    public float distance = 6.4f;
    public float height = 5f;

    public void ChangeDis(float _distance)
    {
        distance = _distance;
    }

    public void ChangeHeight(float _height)
    {
        height = _height;
    }

    void LateUpdate()
    {
        if (target == null)
            return;

        transform.position = target.position + new Vector3(0, height, -distance);
    }
}
