using System;
using UnityEngine;

/// <summary>
/// Runs its action when clicked; shown only when more than one language can be chosen.
/// </summary>
public class CustomLanguageButton : MonoBehaviour
{
	public Action action;

	void OnClick()
	{
		if (action != null)
		{
			action();
		}
	}

	public void CheckVisibility()
	{
		NGUITools.SetActiveSelf(gameObject, LanguageConfig.Languages.FindAll(LanguageConfig.IsLanguageAllowed).Count > 1);
	}
}
