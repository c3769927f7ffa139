/// <summary>
/// Account kinds for statistics: default, premium, and weekly or monthly VIP subscriptions.
/// </summary>
public enum EStatisticAccount
{
	None,
	Default,
	PremiumAccount,
	VipSubscriptionWeek,
	VipSubscriptionMonth
}
