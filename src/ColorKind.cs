/// <summary>
/// Card suits Spades, Hearts, Diamonds and Clubs, with None at zero.
/// </summary>
public enum ColorKind
{
	None,
	Spades,
	Hearts,
	Diamonds,
	Clubs
}
