public class SEHPlayerData : SingletonNoMono<SEHPlayerData>
{
    public int pGameGift;
    public int WeChatGift;
}
