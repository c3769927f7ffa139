/// <summary>
/// Callback signature for a finished ad, taking a boolean success result.
/// </summary>
public delegate void OnAdFinished(bool success);
