/*
 * During guide play only, a player entering calls IsReturnUpdate(true) on the player's logic,
 * opens the up slide guide panel and deactivates this object, so the prompt appears once.
 */
using UnityEngine;

public class UpGuideTrigger : MonoBehaviour
{
    private const int PlayerLayer = 12;

    void OnTriggerEnter(Collider other)
    { 
        if (SEHGuideManage.Instance.IsGuideGaming())
        {
            if (other.transform.gameObject.layer == PlayerLayer)
            {
                //开启滑动顺序

                SEHCharacterManager.Instance.pPlayer.pCharacterLogic.IsReturnUpdate(true);
                SEHGuideManage.Instance.OpenSlideGuide(GuidePanelType.SlideUpGuide);
                
                this.gameObject.SetActive(false);
            }
        }
    }
}
