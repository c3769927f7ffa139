/// <summary>
/// Read-only bitmap with a width, a height and one boolean per (x, y) cell.
/// </summary>
public interface IBitmap
{
	int Width
	{
		get;
	}

	int Height
	{
		get;
	}

	bool this[int x, int y]
	{
		get;
	}
}
