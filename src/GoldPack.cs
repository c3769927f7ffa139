/// <summary>
/// Gold pack sizes; their values are positions zero to five, not pack amounts.
/// </summary>
public enum GoldPack
{
	Pack25,
	Pack50,
	Pack100,
	Pack200,
	Pack500,
	Pack1000
}
