using UnityEngine;

public static class Utils
{
	public static bool BackButtonWasPressed()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}

	public static void OpenURL(string url)
	{
		Application.OpenURL(url);
	}

	/// <summary>
	/// Switches fullscreen and refreshes the options menu's icon for it.
	/// </summary>
	public static void ToggleFullscreen()
	{
		Screen.fullScreen = !Screen.fullScreen;

		if (LanguageSelectorSmall.instance != null)
		{
			LanguageSelectorSmall.instance.SyncFullScreen();
		}
	}

	public static bool IsFullscreen()
	{
		return Screen.fullScreen;
	}

	/// <summary>
	/// Sets the sprite name of the NGUI sprite on this transform.
	/// </summary>
	public static void SetSpriteName(this Transform transform, string spriteName)
	{
		transform.GetComponent<UISprite>().spriteName = spriteName;
	}
}
