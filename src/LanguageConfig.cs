using UnityEngine;
using System.Collections.Generic;

/// Contains shared information about allowed languages
public static class LanguageConfig

{

    /// Language shown in game by default.
    public static Language CurrentLanguage = Language.English;

    /// Audio language by default.
    public static Language CurrentAudioLanguage = Language.English;

    /// All the languages compatible with game version.
    public static HashSet<Language> AllowedLaunguages =
        new HashSet<Language>
        {
            Language.English,
            Language.Russian,
            Language.Chinese,
            Language.Latvian,
            Language.Spanish,
            Language.French,
            Language.Japanese,
            Language.Korean,
            Language.Dutch,
            Language.German
        };

    /// Audio languages which exists for a game.
    public static HashSet<Language> AllowedAudioLaunguages =
        new HashSet<Language>
        {
            Language.English,
            Language.Russian
        };

    /// Languages which define which audio language is cheap to load in the background.
    public static List<Language> CheapAudioLanguages =
        new List<Language>
        {
            Language.English
        };

    /// Languages which define default audio language for lower priority languages.
    /// This means, if one of Latvian, French and other languages do not support cutscenes due to lack of translators, english will be used as a fallback.
    public static DictionaryFixed<Language, Language> AudioFallback = new DictionaryFixed<Language, Language>
        {
            { Language.English, Language.None },
            { Language.Russian, Language.English },
            { Language.Latvian, Language.English },
            { Language.French, Language.English },
            { Language.Chinese, Language.English },
            { Language.Spanish, Language.English },
            { Language.Japanese, Language.English },
            { Language.Korean, Language.English },
            { Language.Dutch, Language.English },
            { Language.German, Language.English }
        };

    /// All languages compatible with game version from the instance of List.
    public static List<Language> Languages = new List<Language>(AllowedLaunguages);

    /// All audio languages which exists for a game from the instance of List.
    public static List<Language> AudioLanguages = new List<Language>(AllowedAudioLaunguages);

    /// <summary>
    /// Return true if that language is allowed and supported by CSV; false otherwise.
    /// </summary>
    /// <param name='language'>
    /// Input language.
    /// </param>
    public static bool IsLanguageAllowed(Language language)
    {
        // Copies the CSV language names into a list so the enum name can be matched with Contains;
        // stays empty when Localization has no known languages.
        List<string> knownLanguages = new List<string>();

        if (Localization.knownLanguages != null)
        {
            for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; i++)
            {
                knownLanguages.Add(Localization.knownLanguages[i]);
            }
        }

        // All three checks must pass: the language must be in the allowed set, named by the CSV
        // (matched on the enum's ToString, so spelling must agree) and present in Languages.
        return AllowedLaunguages.Contains(language)
            && knownLanguages.Contains(language.ToString())
            && Languages.Contains(language);
    }

    /// <summary>
    /// Returns the first language column of the CSV, or "English" when Localization knows none or
    /// its array is empty.
    /// </summary>
    public static string GetFirstKnownCsvLanguage()
    {
        if (Localization.knownLanguages != null && Localization.knownLanguages.Length > 0)
        {
            return Localization.knownLanguages[0];
        }

        return "English";
    }
}
