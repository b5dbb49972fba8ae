using UnityEngine;

public class TunnelOutTrigger : MonoBehaviour
{
    private const int StaticObstacleLayer = 12;

    void OnTriggerEnter(Collider other)
    {
        if (other.transform.gameObject.layer == StaticObstacleLayer)
        {
            SEHCharacterManager.Instance.pPlayer.pCharacterLogic.SetInTunnel(false);
            
            SEHCameraManage.Instance.pSmoothFollow.ChangeDis(6.4f);
            SEHCameraManage.Instance.pSmoothFollow.ChangeHeight(5f);

            SEHSceneManager.Instance.pTunnelManage.DestroyDontDestoryObj();
        }
    }
}
