public class SEHAIPlayer : SEHCharacterLogic
{
    public void BlowFly()
    {
        Die(null, EDieType.Fly);
    }
}
