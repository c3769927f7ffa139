/// <summary>
/// Sound effect categories Music, Sounds and Voices, with None at zero.
/// </summary>
public enum SoundEffectType
{
	None,
	Music,
	Sounds,
	Voices
}
