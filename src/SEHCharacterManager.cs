using System.Collections.Generic;
using UnityEngine;

public class SEHCharacterManager : SingletonNoMono<SEHCharacterManager>
{
    public SEHCharacter pPlayer;
    public List<SEHCharacter> pLstAIPlayer = new List<SEHCharacter>();

    public void DestoryAIPlayer()
    {
        foreach (SEHCharacter _ai in pLstAIPlayer)
        {
            Object.Destroy(_ai.gameObject);
        }
        pLstAIPlayer.Clear();
    }
}
