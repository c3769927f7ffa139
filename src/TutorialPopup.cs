/// <summary>
/// The scene's tutorial popup, registered on Awake.
/// </summary>
public class TutorialPopup : IngamePopup
{
	static TutorialPopup instance;

	public TutorialKind kind;

	protected override void Awake()
	{
		base.Awake();
		instance = this;
	}

	/// <summary>
	/// Shows the given tutorial, or with null the scene's own.
	/// </summary>
	public static void ShowPopup(TutorialKind? tutorial)
	{
		if (tutorial != null)
		{
			instance.kind = tutorial.Value;
		}

		instance.Show();
	}

	public static bool PopupExists()
	{
		return instance != null;
	}
}
