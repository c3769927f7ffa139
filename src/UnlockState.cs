/// <summary>
/// Unlock states with explicit values 0 to 5, from Completed at 0 to Locked at 5.
/// </summary>
public enum UnlockState {
    Completed = 0,
    Unlocked = 1,
    LockedAllMet = 2,
    LockedAutomaticMet = 3,
    LockedAutomaticNotMet = 4,
    Locked = 5
}
