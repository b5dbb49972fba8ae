public class GameStateManager : SingletonNoMono<GameStateManager>
{
    public GSBase pCurrentGS;

    public void ChangeGS<T>() where T : GSBase, new()
    {
        pCurrentGS = new T();
        pCurrentGS.OnEnter();
    }
}
