/*
 * Handles the player brushing a side obstacle on ItemLayer, with the same guards and super-state
 * handling as the front trigger. In super, the obstacle's road is reassigned and moved away or a
 * nearby item is removed, and then super ends. Outside super the hit is not fatal: the camera
 * gives a hurt shake and the player may be knocked sideways.
 */
using UnityEngine;

public class RightSideTrigger : MonoBehaviour
{
    private const int ItemLayer = 18;

    void OnTriggerEnter(Collider other)
    { 
        if (SEHCharacterManager.Instance.pPlayer == null)
            return;

        if (SEHCharacterManager.Instance.pPlayer.pCharacterLogic.IsStopBehavior())
            return;
        
        if (other.gameObject.layer == ItemLayer)
        {
            if (SEHCharacterManager.Instance.pPlayer.pIsSuper)
            {
                if (other.gameObject.transform.parent != null)
                {
                    SEHRoadBase _road = other.gameObject.transform.parent.GetComponent<SEHRoadBase>();
                    if (_road != null)
                    {
                        // ChangeAssignRoad receives the road's position before the road is moved
                        // to z -10000, so these two lines must keep this order.
                        SEHSceneManager.Instance.ChangeAssignRoad(_road.transform.position);
                        _road.transform.position = new Vector3(0,0,-10000);
                    }
                    else
                    {
                        //移除配置里的Item
                        SEHSceneManager.Instance.pItemManage.RemoveNearbyPlayerItem();
                    }
                }
                else
                {
                    //移除配置里的Item
                    SEHSceneManager.Instance.pItemManage.RemoveNearbyPlayerItem();
                }
                
                
                
                //退出Super状态
                SEHCharacterManager.Instance.pPlayer.CloseSuperFun();
            }
            else
            {
                //玩家受击
                SEHCameraManage.Instance.HurtShake();

                // When Faint returns true nothing more happens; otherwise CallLMove runs before
                // Hurt is set, the reverse of the left trigger's order.
                if (!SEHCharacterManager.Instance.pPlayer.pCharacterLogic.Faint())
                {
                    SEHCharacterManager.Instance.pPlayer.pCharacterLogic.CallLMove();
                    SEHCharacterManager.Instance.pPlayer.pCharacterLogic.SetBehaviorStatus(ESEHCharacterMotion.Hurt);
                }
            }
        }
    }
}
