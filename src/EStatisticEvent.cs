/// <summary>
/// Statistic event kinds numbered from zero in declaration order; None is pinned at 10000, so
/// adding events ahead of it leaves its value unchanged.
/// </summary>
public enum EStatisticEvent
{
	Error,
	PopupOpenClose,
	ButtonClick,
	RewardedVideo,
	VirtualCurrencyEarned,
	VirtualCurrencySpent,
	FacebookSignIn,
	FriendInvite,
	HouseAdImpression,
	HouseAdClick,
	GameStolen,
	InstallReferrerEvent,
	SignatureWrong,
	GameStart,
	SaveInfo,
	LevelStart,
	LevelFail,
	LevelComplete,
	LevelRetry,
	TutorialBegin,
	TutorialCompleted,
	None = 10000
}
