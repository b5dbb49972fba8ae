using UnityEngine;

public class GameStart : MonoBehaviour
{
    void Start()
    {
        UIManager.Instance.CreateAndGetUIPage<SEHAwaitPanel>().Show();
    }
}
