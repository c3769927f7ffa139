using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of in-game popups: each registers on Awake and stays hidden until it is shown.
/// </summary>
public class IngamePopup : MonoBehaviour
{
	static readonly List<IngamePopup> popups = new List<IngamePopup>();

	bool shown = false;

	protected virtual void Awake()
	{
		popups.RemoveAll(popup => popup == null);
		popups.Add(this);
		gameObject.SetActive(false);
	}

	protected void Show()
	{
		shown = true;
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Whether any popup of the scene has been shown.
	/// </summary>
	public static bool PopupsShown()
	{
		return popups.Exists(popup => popup != null && popup.shown);
	}

	public static int GetVisiblePopupCount()
	{
		return popups.FindAll(popup => popup != null && popup.gameObject.activeInHierarchy).Count;
	}
}
