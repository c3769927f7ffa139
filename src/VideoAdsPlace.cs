/// <summary>
/// Video ad placements with implicit values, so None is 0 and SkipLevel is 8.
/// </summary>
public enum VideoAdsPlace {
    None,
    BeforeLose,
    WorldMapAndShop,
    LoseLevelAuto,
    WinLevelAuto,
    ScheduledGift,
    LoadingScreen,
    DoubleReward,
    SkipLevel
}
