/// <summary>
/// The same three lose conditions as LoseCondition, declared as a separate enum type.
/// </summary>
public enum LoseConditionForLevelArrange
{
	None,
	Moves,
	Time
}
