/*
 * On player entry, clears the in-tunnel flag, sets the follow camera to distance 6.4 and height 5,
 * and calls DestroyDontDestoryObj on the tunnel manager.
 */
using UnityEngine;

public class TunnelOutTrigger : MonoBehaviour
{
    private const int PlayerLayer = 12;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.gameObject.layer == PlayerLayer)
        {
            SEHCharacterManager.Instance.pPlayer.pCharacterLogic.SetInTunnel(false);
            
            SEHCameraManage.Instance.pSmoothFollow.ChangeDis(6.4f);
            SEHCameraManage.Instance.pSmoothFollow.ChangeHeight(5f);

            SEHSceneManager.Instance.pTunnelManage.DestroyDontDestoryObj();
        }
    }
}
