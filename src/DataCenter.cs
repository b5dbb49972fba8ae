public class DataCenter : SingletonNoMono<DataCenter>
{
    public SEHPlayerData PlayerData
    {
        get
        {
            return SEHPlayerData.Instance;
        }
    }
}
