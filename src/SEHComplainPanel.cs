/*
 * A panel whose only behavior is a close button, bound at creation under Panel/Close, that hides
 * the panel when clicked.
 */
using UnityEngine;

public class SEHComplainPanel : UIBoxBase
{
    private UIButton btnClose;
    public SEHComplainPanel()
    {

    }

    protected override void OnCreate()
    {
        base.OnCreate();

        btnClose = GetElement<UIButton>("Panel/Close");
        btnClose.OnBindEventClick(ButtonClick);
    }

    protected override void OnShow()
    {
        base.OnShow();
    }

    protected override void OnHide()
    {
        base.OnHide();

    }

    private void ButtonClick(GameObject _obj)
    {
        // Clicks reported for any other object are ignored.
        if (_obj == btnClose.gameObject)
        {
            this.Hide();
        }
    }
}
