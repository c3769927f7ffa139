/// <summary>
/// Statistics collector kinds, one per backend name, with None at zero.
/// </summary>
public enum EStatisticsCollectorKind
{
	None,
	Splunk,
	Umeng,
	PHP,
	Kakao,
	Firebase
}
