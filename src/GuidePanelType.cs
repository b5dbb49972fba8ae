public enum GuidePanelType
{
    SlideLeftGuide,
    SlideRightGuide,
    SlideUpGuide
}
