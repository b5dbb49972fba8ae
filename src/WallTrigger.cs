/*
 * Kills the player with a stop death and no road on contact, without the super-state or
 * stopped-behavior checks the obstacle triggers make.
 */
using UnityEngine;

public class WallTrigger : MonoBehaviour {

    private const int PlayerLayer = 12;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.gameObject.layer == PlayerLayer)
        {
            //玩家受击
            SEHCharacterManager.Instance.pPlayer.pCharacterLogic.Die(null, EDieType.Stop);
        }
    }
}
