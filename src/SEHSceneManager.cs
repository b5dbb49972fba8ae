using UnityEngine;

public class SEHSceneManager : SingletonNoMono<SEHSceneManager>
{
    public SEHItemManage pItemManage = new SEHItemManage();
    public SEHTunnelManage pTunnelManage = new SEHTunnelManage();

    //在该位置放一段没有障碍的路
    public void ChangeAssignRoad(Vector3 _pos)
    {
        GameObject _road = new GameObject("Road");
        _road.AddComponent<SEHRoadBase>();
        _road.transform.position = _pos;
    }
}
