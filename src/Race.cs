/// <summary>
/// Race enum holding only None, at value zero.
/// </summary>
public enum Race
{
	None
}
