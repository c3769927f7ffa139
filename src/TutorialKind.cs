/// <summary>
/// Identifies tutorial steps, one per game mechanic, booster or coin feature. None is 0, and the
/// steps use explicit values in one unbroken run from 51 (HowToPlay) to 81, so each member keeps
/// its number if members are reordered.
/// </summary>
public enum TutorialKind {
    None = 0,

    HowToPlay = 51,
    CardDrop = 52,
    CardDeck = 53,
    GoldCard = 54,
    CardBox = 55,
    Joker = 56,
    Mummy = 57,
    MummyUse = 58,
    AdditionalJoker = 59,
    BlueCard = 60,
    Lians = 61,
    LiansUse = 62,
    Locks = 63,
    LocksUse = 64,
    FalingLeafs = 65,
    LiansSecondColor = 66,
    LiansSecondColorUse = 67,

    ShuffleCards = 68,
    BoosterJoker = 69,
    BoosterRemoveAllMummy = 70,
    BoosterLians = 71,
    BoosterOpenAllLocks = 72,
    BoosterRemoveAllLeafs = 73,
    CardsInARowStreak = 74,
    AfterJoker = 75,
    EarnCoins = 76,
    BuyWithCoins = 77,
    BoosterRemoveCard = 78,
    UnlockCardBox = 79,
    BoosterShowAllBoardCards = 80,
    BoosterShowNextDeckCard = 81
}
