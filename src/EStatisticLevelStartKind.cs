/// <summary>
/// How a level was started: play, level or retry button, or None.
/// </summary>
public enum EStatisticLevelStartKind
{
	None,
	PlayButton,
	LevelButton,
	RetryButton
}
