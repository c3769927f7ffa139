/// <summary>
/// Feature flag names numbered from zero in declaration order, None first; inserting a member
/// anywhere but the end renumbers every later flag and changes what any stored numeric value means.
/// </summary>
public enum Flag
{
	None,
	DynamicDifficulty,
	AuthDisabled,
	AuthorizeByGoogle,
	LocalBonuses,
	PublishActions,
	ShowInterstitialHouseAd,
	ShowBannerHouseAd,
	SpawnTextStar,
	MultipleWorldmaps,
	ShowTutorial,
	VipEnabled,
	HasStarring,
	GUIBounceButtons,
	SkipGiftPopups,
	MapLog,
	HasGiftConfirmations,
	ShowMailBox,
	VideoAds,
	IgnoreGcm,
	AvocadoSupport,
	ShowBannerAds,
	HasUserAgreementPopup,
	AdMobVideoAds,
	ShowAdsBetweenLevels,
	PromocodesEnabled,
	RewardGoldAsStars,
	UnlockableCampaigns,
	FacebookAndroid,
	BuyNoAdsButtonEnabled,
	FacebookLogout,
	DebugStatistics,
	SkipLevelEnabled,
	CityBuilder,
	Coins
}
