// Stand-in for the device's local notifications, a plug-in that hands them to the phone's system
// and can't be had here: it records what it is asked in the log.
public static class LocalNotifications
{
	public static void Schedule(string message)
	{
		UnityEngine.Debug.Log("LocalNotifications.Schedule: " + message);
	}
}
