/// <summary>
/// Statistic parameter names for screen, level, booster, currency and reward details, with None at
/// zero.
/// </summary>
public enum EStatisticParameter
{
	None,
	ScreenName,
	LevelName,
	BoosterName,
	BoosterAmount,
	VirtualCurrencyName,
	VirtualCurrencySource,
	SpendTarget,
	Value,
	Reward,
	Lives,
	Account,
	LevelStartKind
}
