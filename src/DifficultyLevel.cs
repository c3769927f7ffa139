/// <summary>
/// Difficulty levels numbered one to four from Easy to Insane, with None at zero.
/// </summary>
public enum DifficultyLevel
{
	None,
	Easy,
	Normal,
	Hard,
	Insane
}
