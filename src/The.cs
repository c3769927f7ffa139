/// <summary>
/// The current scene's editor, level logic and level; each registers itself when it wakes.
/// </summary>
public static class The
{
	public static LevelEditor editor;
	public static GameLogic gameLogic;
	public static int level;
}
