/*
 * Drives the small options menu through clicks, Escape presses and frames, and reads the results
 * from panel state, button sprites and what the engine printed to the log. Menu builds the scene
 * and Started activates it. Fields that must take effect at start-up are set between those two
 * calls. The language, known languages, allow flags and partner are static, so the constructor
 * captures them and Dispose puts them back.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class OptionsMenuTests : SceneTest
{
	/// <summary>
	/// Captured when the test is built, before any test changes them, so Dispose can restore the
	/// static language state that later tests depend on.
	/// </summary>
	readonly Language language = LanguageConfig.CurrentLanguage;
	readonly string[] knownLanguages = Localization.knownLanguages;

	/// <summary>
	/// With tutorial false, the scene's last child is destroyed. The help tests treat that child as
	/// the tutorial popup, so this builds a menu that has none.
	/// </summary>
	LanguageSelectorSmall Menu(bool tutorial = true)
	{
		LanguageSelectorSmall menu = Scene.OptionsMenu(scene);
		if (!tutorial)
		{
			Object.Destroy(scene.transform.GetChild(scene.transform.childCount - 1).gameObject);
		}
		return menu;
	}

	/// <summary>
	/// Activation and one frame let the menu run its start-up, which lays out the buttons, applies
	/// the allow flags and checks the language, before the test continues.
	/// </summary>
	LanguageSelectorSmall Started(LanguageSelectorSmall menu)
	{
		scene.SetActive(true);
		Host.Frame();
		return menu;
	}

	static void Click(UIButton button)
	{
		button.gameObject.SendMessage("OnClick");
		// Forty frames give the open and close transitions time to finish, so the asserted alpha
		// and scale values are the final ones.
		Frames(40);
	}

	static void Escape()
	{
		Host.PressKey(KeyCode.Escape);
		Frames(40);
	}

	static string Sprite(UIButton button)
	{
		return button.GetComponent<UISprite>().spriteName;
	}

	static Object PostEffect(LanguageSelectorSmall menu)
	{
		// The post effect is a non-public instance field, so it is read by reflection. It is
		// non-null only while the menu is open.
		return (Object)typeof(LanguageSelectorSmall).GetField("postEffect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
	}

	static void AssertOpen(LanguageSelectorSmall menu, bool open)
	{
		Assert.Equal(open, menu.optionsPanel.activeSelf);
		Assert.Equal(open, menu.backgroundFade.gameObject.activeSelf);
		// An open menu has panel alpha 1, fade alpha 0.5 and scale 1. A closed menu has alpha 0,
		// fade 0 and scale 0.5. Comparisons use three decimal places.
		Assert.Equal(open ? 1f : 0f, menu.optionsPanel.GetComponent<UIPanel>().alpha, 3);
		Assert.Equal(open ? 0.5f : 0f, menu.backgroundFade.alpha, 3);
		Assert.Equal(open ? 1f : 0.5f, menu.optionsPanel.transform.localScale.x, 3);
		Assert.Equal(open, PostEffect(menu) != null);
	}

	public override void Dispose()
	{
		base.Dispose();
		LanguageConfig.CurrentLanguage = language;
		Localization.knownLanguages = knownLanguages;
		// Both flags are restored to true, which is the value the other tests rely on to see the
		// fullscreen and screenshot buttons.
		GlobalSetup.allowFullScreen = GlobalSetup.allowScreenShots = true;
		PartnerSetup.partner = PartnerKind.None;
	}

	[Fact]
	public void OptionsButtonLanguageButtonAndBackOpenAndCloseTheMenu()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Assert.False(menu.optionsPanel.activeSelf);
		Click(menu.optionsButton);
		AssertOpen(menu, true);
		// The language button closes the open menu. Escape then toggles the menu, opening it from
		// closed and closing it from open.
		menu.smallLanguageButton.gameObject.SendMessage("OnClick");
		Frames(40);
		AssertOpen(menu, false);
		Escape();
		AssertOpen(menu, true);
		Escape();
		AssertOpen(menu, false);
	}

	[Fact]
	public void AlwaysShownMenuStaysAsItIsAndBackQuits()
	{
		LanguageSelectorSmall menu = Menu();
		// alwaysShow is set before start, so the options button then leaves the panel as it is,
		// and Escape quits the application instead of toggling the menu.
		menu.alwaysShow = true;
		Started(menu);
		Click(menu.optionsButton);
		Assert.False(menu.optionsPanel.activeSelf);
		Escape();
		Assert.False(menu.optionsPanel.activeSelf);
		Assert.Contains("Application.Quit", log.ToString());
	}

	[Fact]
	public void MusicAndSoundSwitchWithTheirIcons()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Assert.Equal("music-on", Sprite(menu.musicToggleButton));
		Click(menu.musicToggleButton);
		Assert.True(SoundUtils.IsMusicMuted());
		Assert.Equal("music-off", Sprite(menu.musicToggleButton));
		Assert.Equal("sound-on", Sprite(menu.soundToggleButton));
		Click(menu.soundToggleButton);
		Assert.True(SoundUtils.IsSoundMuted());
		Assert.Equal("sound-off", Sprite(menu.soundToggleButton));
		Click(menu.musicToggleButton);
		Click(menu.soundToggleButton);
		Assert.Equal("music-on", Sprite(menu.musicToggleButton));
		Assert.Equal("sound-on", Sprite(menu.soundToggleButton));
	}

	[Fact]
	public void FullscreenSwitchesWithItsIcon()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Assert.Equal("maximize", Sprite(menu.fullscreenButton));
		Click(menu.fullscreenButton);
		Assert.True(Screen.fullScreen);
		Assert.Equal("minimize", Sprite(menu.fullscreenButton));
	}

	[Fact]
	public void FullscreenAndScreenshotButtonsShowOnlyWhereAllowed()
	{
		// The flags are cleared before the menu starts, because the menu applies them at start-up.
		GlobalSetup.allowFullScreen = GlobalSetup.allowScreenShots = false;
		LanguageSelectorSmall menu = Started(Menu());
		Assert.False(menu.fullscreenButton.gameObject.activeSelf);
		Assert.False(menu.screenshotButton.gameObject.activeSelf);
	}

	[Fact]
	public void ScreenshotHidesTheMenuAtOnceThenCaptures()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Click(menu.optionsButton);
		// No frames run after this click, so the closed state checked next must be reached within
		// the click itself, before the capture is logged with a timestamped file name.
		menu.screenshotButton.gameObject.SendMessage("OnClick");
		AssertOpen(menu, false);
		Assert.Matches(@"ScreenCapture.CaptureScreenshot: Screenshot_\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d\.png", log.ToString());
	}

	[Fact]
	public void ExitFromTheWorldMapLoadsTheMainMenu()
	{
		// A WorldMapLogic in the scene makes exit load the menu scene. The options panel does not
		// need to be open for this.
		Host.Node("WorldMap", scene).AddComponent<WorldMapLogic>();
		Click(Started(Menu()).exitButton);
		Assert.Contains("SceneManager.LoadScene: Menu", log.ToString());
	}

	[Fact]
	public void ExitInALevelAsksToQuitItAndClosesTheMenu()
	{
		// Level 7 is set on the level logic so the test can check that the quit popup receives the
		// same number.
		Host.Node("Level", scene).AddComponent<GameLogic>().level = 7;
		QuitMissionPopup popup = Host.Node("QuitPopup", scene).AddComponent<QuitMissionPopup>();
		LanguageSelectorSmall menu = Started(Menu());
		Click(menu.optionsButton);
		Click(menu.exitButton);
		Assert.True(popup.gameObject.activeSelf);
		Assert.Equal(7, popup.level);
		AssertOpen(menu, false);
		Assert.DoesNotContain("Application.Quit", log.ToString());
	}

	[Fact]
	public void ExitElsewhereSetsTheLivesReminderThenQuits()
	{
		Click(Started(Menu()).exitButton);
		// The pattern requires the notification to be scheduled before the quit is logged. \s+
		// spans the line break between the two entries.
		Assert.Matches("LocalNotifications.Schedule: .*\\s+Application.Quit", log.ToString());
	}

	[Fact]
	public void HelpOpensTheTutorialAndBackIsIgnoredWhileItShows()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Assert.True(menu.helpButton.gameObject.activeSelf);
		Click(menu.optionsButton);
		Click(menu.helpButton);
		Assert.Equal(1, IngamePopup.GetVisiblePopupCount());
		Escape();
		// While the tutorial popup is visible, Escape is ignored and the menu stays open.
		AssertOpen(menu, true);
	}

	[Fact]
	public void HelpIsHiddenWithoutATutorialPopup()
	{
		LanguageSelectorSmall menu = Started(Menu(false));
		Assert.False(menu.helpButton.gameObject.activeSelf);
	}

	[Fact]
	public void CommunityButtonsOpenTheirGroupsAndOkOnlyForOkPartners()
	{
		LanguageSelectorSmall menu = Started(Menu());
		Click(menu.facebookGroupButton);
		Assert.Contains("Application.OpenURL: https://www.facebook.example/groups/game", log.ToString());
		Assert.False(menu.okGroupButton.gameObject.activeSelf);
		PartnerSetup.partner = PartnerKind.OkAndroid;
		// Sync is static and re-applies the partner setting to a menu that has already started, so
		// the ok group button appears without a rebuild.
		LanguageSelectorSmall.Sync();
		Assert.True(menu.okGroupButton.gameObject.activeSelf);
		Click(menu.okGroupButton);
		Assert.Contains("Application.OpenURL: https://ok.example/group/game", log.ToString());
	}

	[Fact]
	public void CommunityButtonWithoutUrlIsHidden()
	{
		LanguageSelectorSmall menu = Menu();
		// An empty group URL is set before start, which hides the facebook group button.
		menu.facebookGroupUrl = "";
		Started(menu);
		Assert.False(menu.facebookGroupButton.gameObject.activeSelf);
	}

	[Fact]
	public void FirstListStacksSecondSpreadsRadiallyAndTheAnchorTakesThePosition()
	{
		LanguageSelectorSmall menu = Started(Menu());
		for (int i = 0; i < 4; i++)
		{
			// The first list stacks downward in steps of 110: y is 0, -110, -220 and -330 for the
			// four entries.
			Assert.Equal(new Vector3(0, -110 * i, 0), menu.firstButtonList[i].localPosition);
		}
		Assert.Equal(0, menu.helpButton.transform.localPosition.x, 3);
		Assert.Equal(205, menu.helpButton.transform.localPosition.y, 3);
		// The second list lies on a radius of 205. Help sits at 90 degrees, at (0, 205). Exit sits
		// at 45 degrees, where 205 × cos 45° is about 144.957 for both x and y. Facebook sits at 0
		// degrees, at (205, 0).
		Assert.Equal(144.957f, menu.exitButton.transform.localPosition.x, 3);
		Assert.Equal(144.957f, menu.exitButton.transform.localPosition.y, 3);
		Assert.Equal(205, menu.facebookGroupButton.transform.localPosition.x, 3);
		Assert.Equal(0, menu.facebookGroupButton.transform.localPosition.y, 3);
		menu.exitButton.gameObject.SetActive(false);
		menu.facebookGroupButton.gameObject.SetActive(false);
		// DisableLanguages lays the lists out again. With exit and facebook hidden, help still
		// ends at (0, 205).
		menu.DisableLanguages();
		Assert.Equal(new Vector3(0, 205, 0), menu.helpButton.transform.localPosition);

		// SetPosition anchors the menu to the given container and stores the pixel offset on its
		// UIAnchor.
		menu.SetPosition(scene, new Vector2(-20, 30));
		Assert.Same(scene, menu.GetComponent<UIAnchor>().container);
		Assert.Equal(new Vector2(-20, 30), menu.GetComponent<UIAnchor>().pixelOffset);
	}

	[Fact]
	public void SecondListInARowStaysLevelFromTheCentreOrNot()
	{
		LanguageSelectorSmall menu = Started(Menu());
		menu.alignHorizontal = true;
		menu.DisableLanguages();
		// In a row, the buttons step 205 apart from x 0, so facebook, the third button, sits at 2
		// × 205 = 410.
		Assert.Equal(new Vector3(410, 0, 0), menu.facebookGroupButton.transform.localPosition);
		menu.alignFromCenter = true;
		menu.DisableLanguages();
		// Centring shifts the row left by one step, (3 − 1) / 2 × 205, giving x positions of -205,
		// 0 and 205.
		Assert.Equal(new Vector3(-205, 0, 0), menu.helpButton.transform.localPosition);
		Assert.Equal(new Vector3(0, 0, 0), menu.exitButton.transform.localPosition);
		Assert.Equal(new Vector3(205, 0, 0), menu.facebookGroupButton.transform.localPosition);
	}

	[Fact]
	public void MenuKeepsTheLanguageToOneTheTableAllows()
	{
		LanguageConfig.CurrentLanguage = Language.German;
		LanguageSelectorSmall menu = Started(Menu());
		// German is not among the known languages after start, so the current language falls back
		// to English, the first known language, and the language button stays shown.
		Assert.Equal(new[] { "English", "Russian", "Latvian", "Persian" }, Localization.knownLanguages);
		Assert.Equal("English", LanguageConfig.GetFirstKnownCsvLanguage());
		Assert.True(LanguageConfig.IsLanguageAllowed(Language.Russian));
		Assert.Equal(Language.English, LanguageConfig.CurrentLanguage);
		Assert.True(menu.smallLanguageButton.gameObject.activeSelf);
	}

	[Fact]
	public void LanguagesTheTableLacksOrTheBuildDisallowsAreRefused()
	{
		// Check runs before any menu exists. German is refused because the table lacks it. Persian
		// is refused even though the table lists it.
		CustomLocalization.Check();
		Assert.False(LanguageConfig.IsLanguageAllowed(Language.German));
		Assert.False(LanguageConfig.IsLanguageAllowed(Language.Persian));

		Localization.knownLanguages = new[] { "Latvian", "Persian" };
		LanguageConfig.CurrentLanguage = Language.German;
		LanguageSelectorSmall menu = Started(Menu());
		// With the table cut to Latvian and Persian, German falls back to Latvian. Persian is
		// refused, so Latvian is the only language left and the language button is hidden.
		Assert.Equal(Language.Latvian, LanguageConfig.CurrentLanguage);
		Assert.False(menu.smallLanguageButton.gameObject.activeSelf);
	}
}
