public enum SEHGiftType
{
    Free,
    B,
    E
}
