/// <summary>
/// Loop modes Stop, Loop and Next, with Stop at zero as the default.
/// </summary>
public enum Ferr2D_LoopMode
{
	Stop,
	Loop,
	Next
}
