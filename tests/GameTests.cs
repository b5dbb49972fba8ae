using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// 引擎是静态的：测试不并行，各自载入场景
public class GameTests
{
    SystemCaller caller = SingletonNoMono<SystemCaller>.Instance;
    static SEHCharacterLogic Player => SEHCharacterManager.Instance.pPlayer.pCharacterLogic;
    static SmoothFollow Follow => SEHCameraManage.Instance.pSmoothFollow;

    public GameTests()
    {
        Host.Register();
        SEHPlayerData.Instance.pGameGift = SEHPlayerData.Instance.WeChatGift = SEHGameData.Instance.pSurpassNPCCount = 0;
        (SEHGuideManage.Instance.pIsGuideGaming, SEHGuideManage.Instance.pOpenSlideGuide) = (false, null);
        (caller.pDropE, caller.pDropB, caller.pLanguage, caller.pVImage, caller.pOfficialAccount) = (1, 1, 0, 0, 0);
        SEHCharacterManager.Instance.DestoryAIPlayer();
    }

    static Transform Load(string _scene)
    {
        SceneManager.LoadScene(_scene);
        GameObject.RunFrame(0.1f);
        return _scene == "Start" ? GameObject.Find("UIRoot").transform.Find("SEHAwaitPanel") : GameObject.Find("Road1").transform;
    }

    static string Sprite(Transform _title, string _path) => _title.Find(_path).GetComponent<Image>().sprite?.name;

    [Fact]
    public void StartShowsTitleAndPlaysMusic()
    {
        Assert.True(Load("Start").gameObject.activeSelf);
        AudioSource _music = GameObject.Find("SEHAudioManager").GetComponent<AudioSource>();
        Assert.Equal((true, "background"), (_music.isPlaying, _music.clip.name));
    }

    [Fact]
    public void VersionsChangeTheTitleImages()
    {
        caller.pLanguage = 1;
        Transform _title = Load("Start");
        Assert.Equal(("jzjr_1_us", "jzjr_4_us", false), (Sprite(_title, "logo"), Sprite(_title, "Start"), _title.Find("zonggao").gameObject.activeSelf));
        (caller.pLanguage, caller.pVImage) = (0, 1);
        Assert.Equal("jzjr_hd", Sprite(Load("Start"), "logo"));
    }

    [Theory]
    [InlineData(4, 0, true)]
    [InlineData(4, 1, false)]
    [InlineData(3, 0, false)]
    public void OfficialPanelShowsAfterTheTitle(int _official, int _weChatGift, bool _shown)
    {
        (caller.pOfficialAccount, SEHPlayerData.Instance.WeChatGift) = (_official, _weChatGift);
        GameObject _panel = Load("Start").parent.Find("XCOfficialPanel").gameObject;
        GameObject.RunFrame(0.5f);
        Assert.False(_panel.activeSelf);
        GameObject.RunFrame(0.5f);
        Assert.Equal(_shown, _panel.activeSelf);
    }

    [Fact]
    public void StartButtonEntersTheGame()
    {
        GameObject _title = Load("Start").gameObject;
        Host.Click("SEHAwaitPanel/Btn");
        Assert.IsType<GSMain>(GameStateManager.Instance.pCurrentGS);
        Assert.Equal((true, false), (GameObject.Find("Player") != null, _title.activeSelf));
    }

    [Fact]
    public void ComplainPanelCloses()
    {
        SEHComplainPanel _panel = Load("Start").parent.Find("SEHComplainPanel").GetComponent<SEHComplainPanel>();
        _panel.Show();
        Host.Click("SEHComplainPanel/Panel/Close");
        Assert.False(_panel.gameObject.activeSelf);
    }

    [Fact]
    public void FrontHitKillsThePlayer()
    {
        Transform _road = Load("Main");
        Host.Touch("Front", "Item");
        Assert.Equal((EDieType.Stop, _road.GetComponent<SEHRoadBase>()), (Player.pDieType, Player.pDieRoad));
        Assert.Contains(Follow.distance, new[] { 3f, 10f });
        Load("Main");
        Host.Touch("Front", "CarBody");
        Assert.Equal((EDieType.Fly, 6.4f), (Player.pDieType, Follow.distance));
        Load("Main");
        Host.Touch("Front", "LevelItem");
        Assert.True(Player.IsStopBehavior());
    }

    [Fact]
    public void SuperFrontHitClearsTheWay()
    {
        Transform _road = Load("Main");
        SEHCharacterManager.Instance.pPlayer.pIsSuper = true;
        Host.Touch("Front", "Item");
        Assert.Equal((-10000f, 30f), (_road.position.z, GameObject.Find("Road").transform.position.z));
        Assert.False(SEHCharacterManager.Instance.pPlayer.pIsSuper || Player.IsStopBehavior());
        Load("Main");
        SEHCharacterManager.Instance.pPlayer.pIsSuper = true;
        Host.Touch("Front", "LevelItem");
        Assert.Equal((false, true, false), (GameObject.Find("LevelItem") != null, GameObject.Find("Item") != null, Player.IsStopBehavior()));
    }

    [Fact]
    public void SideHitsHurtThenFaint()
    {
        Load("Main");
        Host.Touch("Left", "Player");
        Assert.Equal(ESEHCharacterMotion.Run, Player.pMotion);
        Host.Touch("Left", "Item");
        Assert.Equal((ESEHCharacterMotion.Hurt, 2f), (Player.pMotion, Player.transform.position.x));
        Host.Touch("Right", "Item");
        Assert.True(Player.IsStopBehavior());
        Load("Main");
        Host.Touch("Right", "Item");
        Assert.Equal((ESEHCharacterMotion.Hurt, -2f), (Player.pMotion, Player.transform.position.x));
    }

    [Fact]
    public void GiftsOffered()
    {
        SEHGuideManage.Instance.pIsGuideGaming = true;
        Load("Main");
        GameObject _gift = GameObject.Find("Gift");
        Collider _player = GameObject.Find("Player").GetComponent<Collider>();
        foreach (string _offer in new[] { "RunningGift/Free + PackageGift/E", "MoreMoneyGift/Free + PackageGift/E", "PackageGift/E" })
        {
            _gift.SendMessage("OnTriggerEnter", _player);
            Assert.Equal(_offer, Host.Offer());
            Assert.False(_gift.activeSelf);
        }
        (SEHGuideManage.Instance.pIsGuideGaming, SEHPlayerData.Instance.pGameGift) = (false, 0);
        foreach (string _offer in new[] { "MoreMoneyGift/Free \\+ ", "MoreMoneyGift/Free \\+ ", "" })
        {
            _gift.SendMessage("OnTriggerEnter", _player);
            Assert.Matches("^" + _offer + "(DiamondsBigGift|FragmentGift|RunningGift)/B$", Host.Offer());
        }
    }

    [Theory]
    [InlineData(true, 0, 1, 0)]
    [InlineData(false, 1, 0, 0)]
    [InlineData(false, 1, 1, 1)]
    public void GiftHidesWhenItsDropIsOff(bool _guide, int _dropE, int _dropB, int _language)
    {
        (SEHGuideManage.Instance.pIsGuideGaming, caller.pDropE, caller.pDropB, caller.pLanguage) = (_guide, _dropE, _dropB, _language);
        Load("Main");
        Assert.Null(GameObject.Find("Gift"));
    }

    [Theory]
    [InlineData("LeftGuide", GuidePanelType.SlideLeftGuide)]
    [InlineData("RightGuide", GuidePanelType.SlideRightGuide)]
    [InlineData("UpGuide", GuidePanelType.SlideUpGuide)]
    public void SlideGuidesHoldThePlayer(string _trigger, GuidePanelType _type)
    {
        Load("Main");
        Host.Touch(_trigger, "Player");
        GameObject.RunFrame(0.1f);
        Assert.Equal(2f, Player.transform.position.z);
        GameObject _guide = GameObject.Find(_trigger);
        SEHGuideManage.Instance.pIsGuideGaming = true;
        Host.Touch(_trigger, "Player");
        GameObject.RunFrame(0.1f);
        Assert.Equal((2f, _type, false), (Player.transform.position.z, SEHGuideManage.Instance.pOpenSlideGuide.Value, _guide.activeSelf));
    }

    [Fact]
    public void StrikeAIBlowsTheFirstAI()
    {
        Load("Main");
        Host.Touch("StrikeAI", "Body");
        SEHCharacterLogic _ai = SEHCharacterManager.Instance.pLstAIPlayer[0].pCharacterLogic;
        Assert.Equal((ESEHCharacterMotion.Die, EDieType.Fly, 1), (_ai.pMotion, _ai.pDieType, SEHGameData.Instance.pSurpassNPCCount));
    }

    [Fact]
    public void TunnelInAndOut()
    {
        Load("Main");
        Host.Touch("TunnelIn", "Player");
        Assert.Equal((null, 0, true, 5.5f, 2.2f), (GameObject.Find("AICar"), SEHCharacterManager.Instance.pLstAIPlayer.Count, Player.pInTunnel, Follow.distance, Follow.height));
        Host.Touch("TunnelOut", "Player");
        Assert.Equal((null, false, 6.4f, 5f), (GameObject.Find("TunnelLight"), Player.pInTunnel, Follow.distance, Follow.height));
    }

    [Fact]
    public void ContentMovesToTheGivenTransform()
    {
        SEHContent _content = new GameObject("Content").AddComponent<SEHContent>();
        _content.changeContent(Load("Main"));
        Assert.Equal(30f, _content.transform.position.z);
    }

    [Fact]
    public void WallKillsAndTheDeadIgnoreHits()
    {
        Load("Main");
        foreach (string _contact in new[] { "Wall Player", "Front CarBody", "Left Item", "StrikeAI Body" })
        {
            Host.Touch(_contact.Split(' ')[0], _contact.Split(' ')[1]);
        }
        Assert.Equal((ESEHCharacterMotion.Die, EDieType.Stop, 0f, 0), (Player.pMotion, Player.pDieType, Player.transform.position.x, SEHGameData.Instance.pSurpassNPCCount));
    }
}
