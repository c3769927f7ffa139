using UnityEngine.SceneManagement;

public static class ScenesLogic
{
	/// <summary>
	/// The scene is loaded by name, so the string must match a scene added to the build.
	/// </summary>
	public static void LoadMenu()
	{
		SceneManager.LoadScene("Menu");
	}
}
