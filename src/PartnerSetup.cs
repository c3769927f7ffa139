/// <summary>
/// Build setting: the partner the build is for.
/// </summary>
public static class PartnerSetup
{
	public static PartnerKind partner = PartnerKind.None;
}
