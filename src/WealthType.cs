/// <summary>
/// Wealth categories numbered 1 to 10. NONE is 10, so default(WealthType), which is 0, matches no
/// named member.
/// </summary>
public enum WealthType {
    RUBIES = 1,
    PREMIUM_ACCOUNT = 2,
    PREMIUM_ACCOUNT_SUBSCRIPTION = 3,
    LIVES = 4,
    BONUS_RUBIES = 5,
    NO_ADS = 6,
    UNLIMITED_LIVES = 7,
    VIP_SUBSCRIPTION_WEEKLY = 8,
    VIP_SUBSCRIPTION_MONTHLY = 9,
    NONE = 10
}
