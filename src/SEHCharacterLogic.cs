using UnityEngine;

public class SEHCharacterLogic : MonoBehaviour
{
    private const float LaneWidth = 2f;
    private const float HurtSeconds = 3f;

    public float pSpeed = 10f;
    public ESEHCharacterMotion pMotion = ESEHCharacterMotion.Run;
    public EDieType pDieType;
    public SEHRoadBase pDieRoad;
    public bool pInTunnel;
    public bool pReturnUpdate;

    private int lane = 1;
    private float hurtTime;

    void Update()
    {
        if (IsStopBehavior() || pReturnUpdate)
            return;

        transform.position = transform.position + new Vector3(0, 0, pSpeed * Time.deltaTime);
    }

    public bool IsStopBehavior()
    {
        return pMotion == ESEHCharacterMotion.Die;
    }

    public void Die(SEHRoadBase _road, EDieType _type)
    {
        pMotion = ESEHCharacterMotion.Die;
        pDieRoad = _road;
        pDieType = _type;
    }

    public void SetBehaviorStatus(ESEHCharacterMotion _motion)
    {
        pMotion = _motion;
        if (_motion == ESEHCharacterMotion.Hurt)
        {
            hurtTime = Time.time;
        }
    }

    //受伤中再被撞就晕倒
    public bool Faint()
    {
        if (pMotion == ESEHCharacterMotion.Hurt && Time.time - hurtTime < HurtSeconds)
        {
            Die(null, EDieType.Stop);
            return true;
        }
        return false;
    }

    public void CallLMove()
    {
        MoveToLane(lane - 1);
    }

    public void CallRMove()
    {
        MoveToLane(lane + 1);
    }

    private void MoveToLane(int _lane)
    {
        if (_lane < 0 || _lane > 2)
            return;

        lane = _lane;
        Vector3 _pos = transform.position;
        transform.position = new Vector3((lane - 1) * LaneWidth, _pos.y, _pos.z);
    }

    public void IsReturnUpdate(bool _value)
    {
        pReturnUpdate = _value;
    }

    public void SetInTunnel(bool _value)
    {
        pInTunnel = _value;
    }
}
