/// <summary>
/// Music track kinds for menu, in-game, final screen, map and starring, with None at zero.
/// </summary>
public enum MusicTrackKind
{
	None,
	MainMenu,
	InGame,
	FinalScreen,
	Map,
	Starring
}
