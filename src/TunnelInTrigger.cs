/*
 * On player entry, destroys the AI players, marks the player as in the tunnel and pulls the follow
 * camera in to distance 5.5 and height 2.2.
 */
using UnityEngine;

public class TunnelInTrigger : MonoBehaviour
{
    private const int PlayerLayer = 12;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.gameObject.layer == PlayerLayer)
        {
            SEHCharacterManager.Instance.DestoryAIPlayer();
            SEHCharacterManager.Instance.pPlayer.pCharacterLogic.SetInTunnel(true);



            SEHCameraManage.Instance.pSmoothFollow.ChangeDis(5.5f);
            SEHCameraManage.Instance.pSmoothFollow.ChangeHeight(2.2f);
        }
    }
}
