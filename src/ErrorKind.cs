/// <summary>
/// Error severities numbered upward from Debug to Fatal, with None at zero.
/// </summary>
public enum ErrorKind
{
	None,
	Debug,
	Warning,
	Error,
	Fatal
}
