/// <summary>
/// Reward types for statistics: rubies, moves, time and lives, with Rubies at zero.
/// </summary>
public enum EStatisticReward
{
	Rubies,
	Moves,
	Time,
	Lives
}
