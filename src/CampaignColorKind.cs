/// <summary>
/// Campaign color kinds, where Default is zero and so the default value.
/// </summary>
public enum CampaignColorKind
{
	Default,
	Shadow,
	Static,
	Reversed
}
