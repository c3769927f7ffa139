/// <summary>
/// Helper shape kinds where None comes last, at value nine, not zero.
/// </summary>
public enum HelperType
{
	Cube,
	Sphere,
	WireCube,
	WireSphere,
	Dot,
	Cross,
	X,
	Circle,
	Polygon,
	None
}
