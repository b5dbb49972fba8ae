/*
 * Start-screen panel. On creation it looks up its images and start button, swaps artwork for the
 * selected language or image switch, and starts the looping background music. Each time it is
 * shown, it waits 0.7 seconds and may open the official account panel. Clicking the button
 * switches the game state to GSMain and hides the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class SEHAwaitPanel : UIBoxBase
{
    private UIButton btnInGame;

    private UIImage logo, start, zonggao;
    UIImage loadingText;

    public SEHAwaitPanel()
    {

    }

    protected override void OnCreate()
    {
        base.OnCreate();

        logo = GetElement<UIImage>("logo");
        start = GetElement<UIImage>("Start");
        zonggao = GetElement<UIImage>("zonggao");

        loadingText = GetElement<UIImage>("Loading/Text");
        
        btnInGame = GetElement<UIButton>("Btn");
        btnInGame.OnBindEventClick(ButtonClick);
        // VersionChange reads logo, start and zonggao, so it must run after these lookups.
        VersionChange();
        SEHAudioManager.Instance.PlayAudio("background", true, true, AudioType.BgMusic);
    }
    void VersionChange()
    {
        string strIcon = "Image/SEHLoadPanel/";
        // LanguageSelect 1 loads the _us sprites, resizes start to its sprite and hides zonggao;
        // otherwise the logo is swapped only when V_Image_Function returns 1.
        if (SingletonNoMono<SystemCaller>.Instance.LanguageSelect() == 1)
        {
            logo.SetSprit(ObjectLoader.GetSpriteBySpriteHolder("Image/SEHAwaitPanel/jzjr_1_us"));
            start.SetSprit(ObjectLoader.GetSpriteBySpriteHolder(strIcon+"jzjr_4_us"));
            start.image.SetNativeSize(); 
            zonggao.gameObject.SetActive(false);
        }
        else
        {
            if (SingletonNoMono<SystemCaller>.Instance.V_Image_Function() == 1)
            {
                logo.SetSprit(ObjectLoader.GetSpriteBySpriteHolder("Image/SEHAwaitPanel/jzjr_hd"));
            }
        }
    }

    protected override void OnShow()
    {
        base.OnShow();

        StartCoroutine(OfficialPanel());
    }

    void ButtonClick(GameObject _obj)
    {
        if (_obj == btnInGame.gameObject)
        {
            // The state change is requested before the panel hides itself.
            GameStateManager.Instance.ChangeGS<GSMain>();

            this.Hide();
        }
    }

    IEnumerator OfficialPanel()
    {
        yield return new WaitForSeconds(0.7f);
        // Masking with 0x01 << 2 (4) keeps only bit 2. A control value of 5 gives 4 and, with
        // WeChatGift still 0, shows the panel, while a value of 3 gives 0 and shows nothing.
        int _officialAccount = SingletonNoMono<SystemCaller>.Instance.OfficialAccount_Control() & (0x01 << 2);

        if (_officialAccount == 4 && DataCenter.Instance.PlayerData.WeChatGift == 0)
        {
            XCOfficialPanel panel = UIManager.Instance.CreateAndGetUIPage<XCOfficialPanel>();
            if (panel != null)
            {
                panel.Show();
            }
        }
    }
}
