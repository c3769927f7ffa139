/// <summary>
/// Subscription periods: Weekly at zero and Monthly at one.
/// </summary>
public enum SubType
{
	Weekly,
	Monthly
}
