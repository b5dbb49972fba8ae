public enum AudioType
{
    BgMusic
}
