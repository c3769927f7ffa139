/// <summary>
/// Build settings: which of the options menu's buttons this build shows.
/// </summary>
public static class GlobalSetup
{
	public static bool allowFullScreen = true;
	public static bool allowScreenShots = true;
}
