/// <summary>
/// Languages with explicit values, None zero and All one, so reordering members keeps their
/// numbers.
/// </summary>
public enum Language
{
	None = 0,
	All = 1,
	English = 2,
	Russian = 3,
	Chinese = 4,
	Latvian = 5,
	Spanish = 6,
	Japanese = 7,
	Korean = 8,
	Dutch = 9,
	French = 10,
	German = 11,
	Persian = 12
}
