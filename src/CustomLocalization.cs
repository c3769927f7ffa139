using System;
using UnityEngine;

public static class CustomLocalization
{
	/// <summary>
	/// Loads the localization table once, and keeps the current language to one it allows, else
	/// the table's first.
	/// </summary>
	public static void Check()
	{
		if (Localization.knownLanguages == null)
		{
			Localization.LoadCSV(Resources.Load<TextAsset>("Localization"));
		}

		if (!LanguageConfig.IsLanguageAllowed(LanguageConfig.CurrentLanguage))
		{
			LanguageConfig.CurrentLanguage = (Language)Enum.Parse(typeof(Language), LanguageConfig.GetFirstKnownCsvLanguage());
		}
	}
}
