/// <summary>
/// Icon sizes Normal, Big, Small and Font, with Normal at zero.
/// </summary>
public enum IconSize
{
	Normal,
	Big,
	Small,
	Font
}
