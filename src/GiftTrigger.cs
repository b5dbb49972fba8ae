/*
 * A gift pickup that hides itself at start unless the platform switches allow it. On contact with
 * the player it builds parallel lists of shop gift ids and gift types and hands them to
 * UIManager.GiftClickList. Each pickup raises the shared pGameGift count, and that count decides
 * which free gifts lead the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class GiftTrigger : MonoBehaviour
{
    private const int PlayerLayer = 12;

    void Awake()
    {
    }

    void Start()
    {
        // In guide play DropE_Function decides visibility, and otherwise DropB_Function does; a
        // result of 0 deactivates the object so it never triggers.
        if (SEHGuideManage.Instance.IsGuideGaming())
        {
            if (SingletonNoMono<SystemCaller>.Instance.DropE_Function() == 0)
            {
                gameObject.SetActive(false);
            }
        }
        else
        {
            if (SingletonNoMono<SystemCaller>.Instance.DropB_Function() == 0)
            {
                gameObject.SetActive(false);
            }
        }

        // This check runs last, so LanguageSelect 1 hides the gift whatever the drop switches
        // returned.
        if (SingletonNoMono<SystemCaller>.Instance.LanguageSelect() == 1)
        {
            gameObject.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider other)
    { 
        if (other.transform.gameObject.layer == PlayerLayer)
        {
            if (SEHGuideManage.Instance.IsGuideGaming())
            {
                List<int> _listS = new List<int>();
                List<SEHGiftType> _listT = new List<SEHGiftType>();
                
                // The count is raised before it is compared, so the first pickup sees 1 and gets
                // RunningGift free, the second gets MoreMoneyGift free, and every later pickup
                // offers only PackageGift of type E.
                SEHPlayerData.Instance.pGameGift++;

                if (SEHPlayerData.Instance.pGameGift == 1)
                {
                    _listS.Add((int)ShopGift.RunningGift);
                    _listT.Add(SEHGiftType.Free);
                }else if (SEHPlayerData.Instance.pGameGift == 2)
                {
                    _listS.Add((int)ShopGift.MoreMoneyGift);
                    _listT.Add(SEHGiftType.Free);
                }
                
                _listS.Add((int)ShopGift.PackageGift);
                _listT.Add(SEHGiftType.E);
                
                
                
                UIManager.Instance.GiftClickList(_listS, _listT, null, 1);
                
            }
            else
            {
                // Int Random.Range excludes 3, so each of the three gifts is picked with equal
                // odds.
                int _random = Random.Range(0, 3);
                ShopGift _gift = ShopGift.DiamondsBigGift;
                switch (_random)
                {
                    case 0:
                        _gift = ShopGift.DiamondsBigGift;
                        break;
                    case 1:
                        _gift = ShopGift.FragmentGift;
                        break;
                    case 2:
                        _gift = ShopGift.RunningGift;
                        break;
                    default:
                        break;
                }

                List<int> _listS = new List<int>();
                List<SEHGiftType> _listT = new List<SEHGiftType>();
                
                SEHPlayerData.Instance.pGameGift++;

                // For example, on the first two pickups the list is MoreMoneyGift (Free) and then
                // the random gift (B); from the third pickup on, only the random gift is offered.
                if (SEHPlayerData.Instance.pGameGift <= 2)
                {
                    _listS.Add((int)ShopGift.MoreMoneyGift);
                    _listT.Add(SEHGiftType.Free);
                }
                
                
                _listS.Add((int)_gift);
                _listT.Add(SEHGiftType.B);
                
                
                
                UIManager.Instance.GiftClickList(_listS, _listT, null, 1);
            }
            
            // Deactivating after the UI call makes each gift object pay out once.
            this.gameObject.SetActive(false);
        }
    }
}
