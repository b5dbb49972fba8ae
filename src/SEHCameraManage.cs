using UnityEngine;

public class SEHCameraManage : MonoBehaviour
{
    public static SEHCameraManage Instance;

    public SmoothFollow pSmoothFollow;

    private float shakeTime, shakePower;

    void Awake()
    {
        Instance = this;
        pSmoothFollow = GetComponent<SmoothFollow>();
    }

    public void ColWallShake()
    {
        shakeTime = 0.5f;
        shakePower = 0.4f;
    }

    public void HurtShake()
    {
        shakeTime = 0.2f;
        shakePower = 0.1f;
    }

    void LateUpdate()
    {
        if (shakeTime <= 0)
            return;

        shakeTime -= Time.deltaTime;
        transform.position = transform.position + new Vector3(Random.Range(-shakePower, shakePower), Random.Range(-shakePower, shakePower), 0);
    }

    //死亡镜头：撞物近而低，撞车远而高
    public void CallStartDieMove(CameraMove _type)
    {
        if (_type == CameraMove.ColItem)
        {
            pSmoothFollow.ChangeDis(3f);
            pSmoothFollow.ChangeHeight(1.5f);
        }
        else
        {
            pSmoothFollow.ChangeDis(10f);
            pSmoothFollow.ChangeHeight(8f);
        }
    }
}
