/// <summary>
/// Unlimited-lives durations: None is 0, and the timed options use explicit codes 100, 101 and 103.
/// </summary>
public enum UnlimitedLivesType {
    None = 0,
    
    Hour1 = 100,
    Day1 = 101,
    Day3 = 103
}
