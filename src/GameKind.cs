/// <summary>
/// Game kinds Dev, Campaign, Editor and RandomServerLevel, with Dev at zero.
/// </summary>
public enum GameKind
{
	Dev,
	Campaign,
	Editor,
	RandomServerLevel
}
