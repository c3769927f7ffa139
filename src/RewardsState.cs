/// <summary>
/// Reward states: None at zero, or Received at one.
/// </summary>
public enum RewardsState
{
	None,
	Received
}
