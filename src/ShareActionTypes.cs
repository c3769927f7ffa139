/// <summary>
/// Share action kinds for bonuses, unlocks, upgrades, purchases, level-ups and wins, with
/// BonusDaily at zero.
/// </summary>
public enum ShareActionTypes
{
	BonusDaily,
	BonusReferral,
	BonusPerDay,
	BonusOneTime,
	BonusVip,
	CollectArtifact,
	UnlockMonster,
	UnlockSpell,
	UnlockBuilding,
	UpgradeMonster,
	UpgradeSpell,
	UpgradeBuilding,
	BuyItem,
	BuyVip,
	LevelUp,
	Win,
	BuyNoAds
}
