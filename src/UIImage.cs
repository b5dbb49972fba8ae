using UnityEngine;
using UnityEngine.UI;

public class UIImage : MonoBehaviour
{
    public Image image;

    void Awake()
    {
        image = GetComponent<Image>();
    }

    public void SetSprit(Sprite _sprite)
    {
        image.sprite = _sprite;
    }
}
