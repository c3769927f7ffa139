/// <summary>
/// Quality tiers, three mobile ones followed by four others, with LegacyMobile at zero.
/// </summary>
public enum Quality
{
	LegacyMobile,
	CommonMobile,
	TopMobile,
	Simple,
	Good,
	Beautiful,
	Fantastic
}
