public class SEHGameData : SingletonNoMono<SEHGameData>
{
    public int pSurpassNPCCount;
}
