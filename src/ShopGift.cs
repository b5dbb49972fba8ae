public enum ShopGift
{
    RunningGift,
    MoreMoneyGift,
    PackageGift,
    DiamondsBigGift,
    FragmentGift
}
