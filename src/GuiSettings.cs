using UnityEngine;

/// <summary>
/// The GUI post effect shown behind an open panel; its handle is the effect's object.
/// </summary>
public static class GuiSettings
{
	/// <summary>
	/// Returns a live handle as it is; else switches the effect on and returns its handle.
	/// </summary>
	public static Object AddPostEffect(Object handle)
	{
		if (handle != null)
		{
			return handle;
		}

		return new GameObject("GuiPostEffect");
	}

	public static void RemovePostEffect(Object handle)
	{
		if (handle != null)
		{
			Object.Destroy(handle);
		}
	}
}
