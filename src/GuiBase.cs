using System;
using UnityEngine;

public class GuiBase : MonoBehaviour
{
	/// <summary>
	/// Has the engine capture the screen to a file named by date and time.
	/// </summary>
	public static void TakeScreenshot()
	{
		ScreenCapture.CaptureScreenshot("Screenshot_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".png");
	}
}
