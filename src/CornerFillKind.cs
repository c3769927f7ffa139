/// <summary>
/// Corner fill choices Default, Random or Anternation, with Default at zero.
/// </summary>
public enum CornerFillKind
{
	Default,
	Random,
	Anternation
}
