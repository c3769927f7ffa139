/// <summary>
/// Game types with None at zero, then Dev, Skirmish, Campaign, Network and AfterNetwork.
/// </summary>
public enum GameType
{
	None,
	Dev,
	Skirmish,
	Campaign,
	Network,
	AfterNetwork
}
