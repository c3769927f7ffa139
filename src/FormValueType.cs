/// <summary>
/// Form value types that keep Number, Ulong and Long apart, plus Boolean and Null.
/// </summary>
public enum FormValueType
{
	String,
	Number,
	Ulong,
	Long,
	Object,
	Array,
	Boolean,
	Null
}
