/*
 * When a collider on PlayerColliderLayer enters, it knocks away an AI player and counts it as
 * passed, after the same player guards the obstacle triggers use.
 */
using UnityEngine;

public class StrikeAITrigger : MonoBehaviour
{
    private const int PlayerColliderLayer = 21;

    void OnTriggerEnter(Collider other)
    {
        if (SEHCharacterManager.Instance.pPlayer == null)
            return;

        if (SEHCharacterManager.Instance.pPlayer.pCharacterLogic.IsStopBehavior())
            return;
        
        if (other.gameObject.layer == PlayerColliderLayer)
        {
            // The break limits this to the first AI player in pLstAIPlayer: the count rises by one
            // and BlowFly runs once, and an empty list does neither.
            foreach (var player in SEHCharacterManager.Instance.pLstAIPlayer)
            {
                SEHGameData.Instance.pSurpassNPCCount ++;
                ((SEHAIPlayer)player.pCharacterLogic).BlowFly();
                break;
            }
        }
    }
}
