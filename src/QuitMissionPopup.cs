/// <summary>
/// Asks whether to quit the level being played, registered on Awake.
/// </summary>
public class QuitMissionPopup : IngamePopup
{
	static QuitMissionPopup instance;

	public int level;

	protected override void Awake()
	{
		base.Awake();
		instance = this;
	}

	public static void ShowPopup(int level)
	{
		instance.level = level;
		instance.Show();
	}
}
