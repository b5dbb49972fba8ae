using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIButton : MonoBehaviour, IPointerClickHandler
{
    private Action<GameObject> onClick;

    public void OnBindEventClick(Action<GameObject> _onClick)
    {
        onClick = _onClick;
    }

    public void OnPointerClick(PointerEventData _eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }
}
