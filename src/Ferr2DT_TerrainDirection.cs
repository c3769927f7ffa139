/// <summary>
/// Terrain directions Top, Left, Right and Bottom valued zero to three, with None pinned at 100.
/// </summary>
public enum Ferr2DT_TerrainDirection
{
	Top,
	Left,
	Right,
	Bottom,
	None = 100
}
