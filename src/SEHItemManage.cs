using UnityEngine;

public class SEHItemManage
{
    private const int ItemLayer = 18;
    private const float NearbyRadius = 10f;

    public void RemoveNearbyPlayerItem()
    {
        Vector3 _pos = SEHCharacterManager.Instance.pPlayer.transform.position;
        foreach (Collider _item in Physics.OverlapSphere(_pos, NearbyRadius, 1 << ItemLayer))
        {
            Object.Destroy(_item.gameObject);
        }
    }
}
