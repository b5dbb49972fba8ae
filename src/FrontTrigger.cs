/*
 * Handles the player running head-on into an obstacle collider on ItemLayer. In the super state
 * the hit clears the obstacle instead of hurting. A whole road piece is reassigned and moved away,
 * or a nearby configured item is removed, and then super ends. Otherwise the camera shakes and the
 * player dies, flying if the obstacle's parent ItemCar has a set param, stopping if not.
 */
using UnityEngine;

public class FrontTrigger : MonoBehaviour
{
    private const int ItemLayer = 18;

    void OnTriggerEnter(Collider other)
    {
        // Both guards return before the layer test, so nothing happens when there is no player or
        // while its behavior is stopped.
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
                        // ChangeAssignRoad receives the road's position before that position is
                        // overwritten, so these two lines must keep their order; the road is then
                        // parked at z -10000.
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
                SEHRoadBase _road = null;
                if (other.gameObject.transform.parent != null)
                {
                    _road = other.gameObject.transform.parent.GetComponent<SEHRoadBase>();
                }

                SEHCameraManage.Instance.ColWallShake();

                bool _isFly = false;
                // The parent is looked up again here with its own null check, and a missing parent
                // or ItemCar leaves _isFly false.
                ItemCar _car = other.gameObject.transform.parent != null ? other.gameObject.transform.parent.GetComponent<ItemCar>() : null;
                if (_car != null)
                {
                    // Only a non-empty param other than "0" gives a fly death; "0", "" and null
                    // all give a stop death.
                    if (string.IsNullOrEmpty(_car.param) == false && _car.param != "0")
                    {
                        _isFly = true;
                    }
                }

                if (_isFly == true)
                {
                    //玩家受击
                    SEHCharacterManager.Instance.pPlayer.pCharacterLogic.Die(_road, EDieType.Fly);
                }
                else
                {
                    //玩家受击
                    SEHCharacterManager.Instance.pPlayer.pCharacterLogic.Die(_road, EDieType.Stop);
                }
                

                if (!_isFly)
                {
                    // Random.Range with int bounds excludes the upper bound, so this yields 0 or 1
                    // and picks ColItem or ColCar with even odds; fly deaths skip this camera
                    // move.
                    if (Random.Range(0, 2) == 0)
                    {
                        SEHCameraManage.Instance.CallStartDieMove(CameraMove.ColItem);
                    }
                    else
                    {
                        SEHCameraManage.Instance.CallStartDieMove(CameraMove.ColCar);
                    }
                }
            }
        }
    }
}
