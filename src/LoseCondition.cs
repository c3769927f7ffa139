/// <summary>
/// Lose conditions: None, Moves or Time, with None at zero.
/// </summary>
public enum LoseCondition
{
	None,
	Moves,
	Time
}
