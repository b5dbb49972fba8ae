using UnityEngine;

public class SEHCharacter : MonoBehaviour
{
    public SEHCharacterLogic pCharacterLogic;
    public bool pIsSuper;

    void Awake()
    {
        pCharacterLogic = GetComponent<SEHCharacterLogic>();
        if (pCharacterLogic is SEHAIPlayer)
        {
            SEHCharacterManager.Instance.pLstAIPlayer.Add(this);
        }
        else
        {
            SEHCharacterManager.Instance.pPlayer = this;
        }
    }

    public void CloseSuperFun()
    {
        pIsSuper = false;
    }
}
