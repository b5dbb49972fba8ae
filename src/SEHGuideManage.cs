public class SEHGuideManage : SingletonNoMono<SEHGuideManage>
{
    public bool pIsGuideGaming;
    public GuidePanelType? pOpenSlideGuide;

    public bool IsGuideGaming()
    {
        return pIsGuideGaming;
    }

    public void OpenSlideGuide(GuidePanelType _type)
    {
        pOpenSlideGuide = _type;
    }
}
