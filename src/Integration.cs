/// <summary>
/// The game's side of the device's services.
/// </summary>
public static class Integration
{
	/// <summary>
	/// Has the device remind the player when the lives are full again; there is nothing to remind
	/// of when they already are.
	/// </summary>
	public static void NotifyWhenLivesFull(bool livesFull)
	{
		if (!livesFull)
		{
			LocalNotifications.Schedule("Your lives are full again!");
		}
	}
}
