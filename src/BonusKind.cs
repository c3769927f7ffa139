/// <summary>
/// Bonus kinds, including VIP, chained, registration, event and test entries.
/// </summary>
public enum BonusKind
{
	VipBonusRubies,
	ChainedBonus,
	RegistrationBonus,
	Event10,
	Event20,
	Event40,
	TestEvent1,
	TestEvent2,
	TestEvent3,
	TestEvent4
}
