/// <summary>
/// Screen and popup names for statistics, covering menus, map, gameplay and level popups, with None
/// at zero.
/// </summary>
public enum EStatisticScreenName
{
	None,
	MainMenu,
	WorldMap,
	CampaignSelection,
	GamePlay,
	LevelStartPopup,
	LevelCompletedPopup,
	LevelFailPopup,
	LevelRetryPopup,
	LevelEndPopup,
	OptionsPopup,
	MailboxPopup,
	LoadingScreen,
	SplashScreen
}
