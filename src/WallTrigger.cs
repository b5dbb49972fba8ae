using UnityEngine;

public class WallTrigger : MonoBehaviour {

    private const int StaticObstacleLayer = 12;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.gameObject.layer == StaticObstacleLayer)
        {
            //玩家受击
            SEHCharacterManager.Instance.pPlayer.pCharacterLogic.Die(null, EDieType.Stop);
        }
    }
}
