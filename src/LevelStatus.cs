/// <summary>
/// Level statuses running from Unknown at zero through Locked, Unlocked and Completed.
/// </summary>
public enum LevelStatus
{
	Unknown,
	Locked,
	Unlocked,
	Completed
}
