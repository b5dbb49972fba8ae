using System;
using System.Collections.Generic;
using UnityEngine;

public class UIManager : SingletonNoMono<UIManager>
{
    public List<int> pGiftIds = new List<int>();
    public List<SEHGiftType> pGiftTypes = new List<SEHGiftType>();

    public T CreateAndGetUIPage<T>() where T : UIBoxBase
    {
        GameObject _root = GameObject.Find("UIRoot");
        Transform _page = _root == null ? null : _root.transform.Find(typeof(T).Name);
        return _page == null ? null : GetOrAdd<T>(_page);
    }

    public static T GetOrAdd<T>(Transform _node) where T : Component
    {
        T _component = _node.GetComponent<T>();
        if (_component == null)
        {
            _component = _node.gameObject.AddComponent<T>();
        }
        return _component;
    }

    public void GiftClickList(List<int> _gifts, List<SEHGiftType> _types, Action _onClose, int _count)
    {
        pGiftIds = _gifts;
        pGiftTypes = _types;
    }
}
