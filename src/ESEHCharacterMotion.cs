public enum ESEHCharacterMotion
{
    Run,
    Hurt,
    Die
}
