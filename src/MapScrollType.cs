/// <summary>
/// Map scroll types: None at zero, then the directions, the Both variants and Fill.
/// </summary>
public enum MapScrollType
{
	None,
	Horizontal,
	Vertical,
	Both,
	BothVertical,
	Fill
}
