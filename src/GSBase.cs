public class GSBase
{
    public virtual void OnEnter()
    {
    }
}
