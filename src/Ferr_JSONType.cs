/// <summary>
/// JSON value types string, number, object, array and bool, with String at zero.
/// </summary>
public enum Ferr_JSONType
{
	String,
	Number,
	Object,
	Array,
	Bool
}
