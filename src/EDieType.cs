public enum EDieType
{
    Stop,
    Fly
}
