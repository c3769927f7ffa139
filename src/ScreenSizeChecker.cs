/// <summary>
/// Parameterless void delegate type named for screen size change notifications.
/// </summary>
public delegate void OnScreenSizeChange();
