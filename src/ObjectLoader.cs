using UnityEngine;

public static class ObjectLoader
{
    public static Sprite GetSpriteBySpriteHolder(string _path)
    {
        return Resources.Load<Sprite>(_path);
    }
}
