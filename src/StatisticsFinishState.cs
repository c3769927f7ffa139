/// <summary>
/// Statistics finish states for campaign and skirmish outcomes, with PreLose at zero.
/// </summary>
public enum StatisticsFinishState
{
	PreLose,
	WinCampaign,
	WinSkirmish,
	LoseCampaign,
	WinOrLoseSkirmish
}
