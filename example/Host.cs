// The host plays Unity's part: the assets (blank placeholders), the scenes as the editor would hold them,
// the frames, the clicks and the contacts.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    public static void Main()
    {
        Register();
        SceneManager.LoadScene("Start");
        Step("start", 1);
        Step("1 s later", 10);
        Click("SEHAwaitPanel/Btn");
        Step("click Btn", 0);
        Step("1 s of running", 10);
        foreach (string _contact in new[] { "Gift Player", "StrikeAI Body", "TunnelIn Player", "TunnelOut Player", "Left Item", "Front CarBody" })
        {
            string[] _names = _contact.Split(' ');
            Touch(_names[0], _names[1]);
            Step(_names[1] + " touches " + _names[0], 1);
        }
    }

    static void Step(string _step, int _frames)
    {
        for (int i = 0; i < _frames; i++)
        {
            GameObject.RunFrame(0.1f);
        }
        Console.Write($"[{_step}] state {GameStateManager.Instance.pCurrentGS?.GetType().Name ?? "none"}, music {GameObject.Find("SEHAudioManager").GetComponent<AudioSource>().clip.name}, ");
        Transform _ui = GameObject.Find("UIRoot")?.transform;
        SEHCharacterLogic _player = SEHCharacterManager.Instance.pPlayer?.pCharacterLogic;
        Console.WriteLine(_ui != null
            ? $"title shown {_ui.Find("SEHAwaitPanel").gameObject.activeSelf}, logo {_ui.Find("SEHAwaitPanel/logo").GetComponent<Image>().sprite?.name ?? "the scene's"}, official panel shown {_ui.Find("XCOfficialPanel").gameObject.activeSelf}"
            : $"player at {_player.transform.position} {_player.pMotion}{(_player.IsStopBehavior() ? " " + _player.pDieType : "")}, in tunnel {_player.pInTunnel}, camera at {SEHCameraManage.Instance.transform.position}, "
            + $"AIs {SEHCharacterManager.Instance.pLstAIPlayer.Count}, NPCs passed {SEHGameData.Instance.pSurpassNPCCount}, gifts offered {Offer()}");
    }

    public static void Register()
    {
        foreach (string _path in new[] { "Image/SEHAwaitPanel/jzjr_1_us", "Image/SEHLoadPanel/jzjr_4_us", "Image/SEHAwaitPanel/jzjr_hd" })
        {
            Resources.pAssets[_path] = new Sprite { name = _path.Substring(_path.LastIndexOf('/') + 1) };
        }
        Resources.pAssets["Audio/background"] = new AudioClip { name = "background" };
        SceneManager.pScenes["Start"] = BuildStart;
        SceneManager.pScenes["Main"] = BuildMain;
    }

    static GameObject Make(string _name, GameObject _parent = null, int _layer = 0, float _x = 0, float _z = 0)
    {
        GameObject _obj = new GameObject(_name) { layer = _layer };
        _obj.transform.parent = _parent?.transform;
        _obj.transform.position = new Vector3(_x, 0, _z);
        return _obj;
    }

    static void BuildStart()
    {
        GameObject _root = Make("UIRoot");
        GameObject _await = Make("SEHAwaitPanel", _root);
        foreach (GameObject _image in new[] { Make("logo", _await), Make("Start", _await), Make("zonggao", _await), Make("Text", Make("Loading", _await)) })
        {
            _image.AddComponent<Image>();
        }
        Make("Btn", _await);
        _await.SetActive(false);
        GameObject _complain = Make("SEHComplainPanel", _root);
        Make("Close", Make("Panel", _complain));
        _complain.AddComponent<SEHComplainPanel>();
        _complain.SetActive(false);
        Make("XCOfficialPanel", _root).SetActive(false);
        Make("GameStart").AddComponent<GameStart>();
    }

    static void BuildMain()
    {
        GameObject _player = Make("Player", null, 12);
        _player.AddComponent<Collider>();
        _player.AddComponent<SEHCharacterLogic>();
        _player.AddComponent<SEHCharacter>();
        Make("Front", _player).AddComponent<FrontTrigger>();
        Make("Left", _player).AddComponent<LeftSideTrigger>();
        Make("Right", _player).AddComponent<RightSideTrigger>();
        Make("Body", _player, 21).AddComponent<Collider>();

        GameObject _camera = Make("Main Camera");
        _camera.AddComponent<SmoothFollow>().target = _player.transform;
        _camera.AddComponent<SEHCameraManage>();

        GameObject _ai = Make("AICar", null, 0, 2, 20);
        _ai.AddComponent<SEHAIPlayer>();
        _ai.AddComponent<SEHCharacter>();

        GameObject _road = Make("Road1", null, 0, 0, 30);
        _road.AddComponent<SEHRoadBase>();
        Make("Item", _road, 18, 0, 30).AddComponent<Collider>();
        GameObject _car = Make("Car", _road, 0, -2, 40);
        _car.AddComponent<ItemCar>().param = "1";
        Make("CarBody", _car, 18, -2, 40).AddComponent<Collider>();
        Make("LevelItem", null, 18, 0, 5).AddComponent<Collider>();
        Make("Gift", _road).AddComponent<GiftTrigger>();
        Make("StrikeAI", _road).AddComponent<StrikeAITrigger>();
        Make("TunnelIn", _road).AddComponent<TunnelInTrigger>();
        Make("TunnelOut", _road).AddComponent<TunnelOutTrigger>();
        Make("Wall", _road).AddComponent<WallTrigger>();
        Make("LeftGuide", _road).AddComponent<LeftGuideTrigger>();
        Make("RightGuide", _road).AddComponent<RightGuideTrigger>();
        Make("UpGuide", _road).AddComponent<UpGuideTrigger>();
        SEHSceneManager.Instance.pTunnelManage.pLstDontDestoryObj.Add(Make("TunnelLight"));
    }

    public static void Click(string _path)
    {
        GameObject.Find("UIRoot").transform.Find(_path).GetComponent<IPointerClickHandler>().OnPointerClick(new PointerEventData());
    }

    public static string Offer()
    {
        return string.Join(" + ", UIManager.Instance.pGiftIds.Select((_id, i) => (ShopGift)_id + "/" + UIManager.Instance.pGiftTypes[i]));
    }

    // 宿主发的接触：_other 的碰撞体碰到 _trigger
    public static void Touch(string _trigger, string _other)
    {
        GameObject.Find(_trigger).SendMessage("OnTriggerEnter", GameObject.Find(_other).GetComponent<Collider>());
    }
}
