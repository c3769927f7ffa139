/// <summary>
/// The music and sound mute switches.
/// </summary>
public static class SoundUtils
{
	static bool musicMuted = false;
	static bool soundMuted = false;

	public static void ToggleMusic()
	{
		musicMuted = !musicMuted;
	}

	public static void ToggleSound()
	{
		soundMuted = !soundMuted;
	}

	public static bool IsMusicMuted()
	{
		return musicMuted;
	}

	public static bool IsSoundMuted()
	{
		return soundMuted;
	}
}
