/// <summary>
/// Bonus types in uppercase: per-day, chained per-day, one-time, referral and VIP.
/// </summary>
public enum BonusType
{
	PER_DAY,
	PER_DAY_CHAINED,
	ONE_TIME,
	REFERRAL,
	VIP
}
