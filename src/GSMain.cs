using UnityEngine.SceneManagement;

public class GSMain : GSBase
{
    public override void OnEnter()
    {
        SceneManager.LoadScene("Main");
    }
}
