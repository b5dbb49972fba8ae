using UnityEngine;

public class UIBoxBase : MonoBehaviour
{
    void Awake()
    {
        OnCreate();
    }

    protected virtual void OnCreate()
    {
    }

    protected virtual void OnShow()
    {
    }

    protected virtual void OnHide()
    {
    }

    public void Show()
    {
        gameObject.SetActive(true);
        OnShow();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        OnHide();
    }

    protected T GetElement<T>(string _path) where T : Component
    {
        return UIManager.GetOrAdd<T>(transform.Find(_path));
    }
}
