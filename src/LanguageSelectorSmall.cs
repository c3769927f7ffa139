/*
 * Runs a small options menu: in play mode, Awake wires click handlers for social links, music and
 * sound toggles, fullscreen, screenshot, exit, options and help. It hides buttons that do not
 * apply, then lays out only the active ones. The first list forms a vertical column; the second
 * list forms an arc or a horizontal row. ShowPanel and HidePanel tween the options panel and
 * background fade, sharing optionPanelShown and the postEffect handle, and alwaysShow turns both
 * into no-ops. In edit mode only the layout runs. The static instance lets Sync refresh the social
 * buttons from elsewhere.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[ExecuteInEditMode]
public class LanguageSelectorSmall : MonoBehaviour
{

	/// <summary>
	/// Set in Awake only while playing, so the last awakened selector is the one Sync reaches.
	/// </summary>
	public static LanguageSelectorSmall instance;
	public CustomLanguageButton smallLanguageButton;

	public List<Transform> firstButtonList;
	public List<Transform> secondButtonList;

	/// <summary>
	/// Radius pair for the radial layout; the X value is also the step between buttons in the
	/// horizontal layout.
	/// </summary>
	public int secondButtonSizeX = 205;
	public int secondButtonSizeY = 205;
	/// <summary>
	/// Arc span in degrees: steps = 180 / size and the arc covers PI / steps, so 90 gives a quarter
	/// circle.
	/// </summary>
	public int secondRadialSize = 90;

	public UIButton optionsButton;
	public GameObject optionsPanel;

	public UISprite backgroundFade;

	public UIButton facebookGroupButton;
	public string facebookGroupUrl;

	public UIButton okGroupButton;
	public string okGroupUrl;

	public UIButton musicToggleButton;
	public UIButton soundToggleButton;
	public UIButton screenshotButton;
	public UIButton fullscreenButton;
	public UIButton helpButton;

	public UIButton exitButton;

    public bool alwaysShow = false;

    public bool alignHorizontal = false;
	public bool alignFromCenter = false;
	/// <summary>
	/// Start angle in degrees for the radial layout; 0 places the first button straight up, because
	/// y uses the cosine.
	/// </summary>
	public int secondRadialStart = 0;

	/// <summary>
	/// True between ShowPanel and HidePanel; ToggleOptions uses it to pick which one to call.
	/// </summary>
	internal bool optionPanelShown = false;

	/// <summary>
	/// Handle returned by GuiSettings.AddPostEffect in ShowPanel and passed back to
	/// RemovePostEffect in HidePanel.
	/// </summary>
	private UnityEngine.Object postEffect = null;

	/// <summary>
	/// Awake points this at ToggleOptions, so the language button opens and closes the options
	/// panel.
	/// </summary>
	internal void SetLanguageAction(Action onChangeAction)
	{
		smallLanguageButton.action = onChangeAction;
	}

	/// <summary>
	/// Inactive buttons are skipped, so this must run after any visibility change to close the gaps
	/// left behind.
	/// </summary>
	private void RealignButtons()
	{
		AlignFirstButtons();
		AlignSecondButtons();
	}

	private void AlignFirstButtons()
	{
		int index = 0;

		foreach(Transform button in firstButtonList)
		{
			if (button != null && button.gameObject.activeSelf)
			{
				// Each active button sits 110 units below the previous one; the third active
				// button lands at y = -220, whatever hidden buttons come before it.
				button.localPosition = new Vector3(0, -110 * index, 0);
				index ++;
			}
		}
	}

	private void AlignSecondButtons()
	{
		// Collects active buttons first, so the spacing in both layouts depends only on how many
		// are visible.
		List<Transform> activeButtons = new List<Transform>();

		foreach(Transform button in secondButtonList)
		{
			if (button != null && button.gameObject.activeSelf)
			{
				activeButtons.Add(button);
			}
		}

		if (alignHorizontal)
		{
			AlignHorizontal(activeButtons);
		}
		else
		{
			AlignRadial(activeButtons);
		}
	}

	private void AlignRadial(List<Transform> list)
	{
		int index = 0;
		
		foreach(Transform button in list)
		{
			// Example: size 90, start 0 and three buttons give steps 2 and angles 0, PI/4 and
			// PI/2. The positions are then (0,205), (145,145) and (205,0).
			float steps = 180f / secondRadialSize;
			float start = (float)(secondRadialStart * Math.PI) / 180f;
			
			// A single active button sits at the start angle.
			float alpha = index / (float)Math.Max(1, list.Count - 1) * (Mathf.PI / steps) + start;
			
			float x = secondButtonSizeX * Mathf.Sin(alpha);
			float y = secondButtonSizeY * Mathf.Cos(alpha);
			
			button.localPosition = new Vector3(x, y, 0);
			
			index ++;
		}
	}

	private void AlignHorizontal(List<Transform> list)
	{
		int index = 0;

		int activeCount = list.Count;

		foreach(Transform button in list)
		{
			float x = secondButtonSizeX * index;
			float y = 0;

			if (alignFromCenter)
			{
				// Shifts the row left by half its span. For three buttons at 205 units, x goes
				// from 0, 205, 410 to -205, 0, 205.
				button.localPosition = new Vector3(x - ((activeCount-1) / 2f * secondButtonSizeX), y, 0);
			}
			else
			{
				button.localPosition = new Vector3(x, y, 0);
			}

			index ++;
		}
	}

	void Update()
	{
		// The back button is handled here only when no popup is visible.
		if (IngamePopup.PopupsShown() == false || IngamePopup.GetVisiblePopupCount() == 0)
		{
			if (Utils.BackButtonWasPressed())
			{
				// With no exit button, back quits; otherwise it toggles the panel, or quits when
				// the panel is always shown.
				if (exitButton == null)
				{
					QuitGame();
				}
				else
				{
					if (alwaysShow == false)
					{
						ToggleOptions();
					}
					else
					{
						QuitGame();
					}
				}
			}
		}
	}

	void Awake()
	{
		// In edit mode none of the wiring below runs; only RealignButtons does.
		if (Application.isPlaying)
		{
			instance = this;
			
			CustomLocalization.Check();

			// A social button with an empty URL is hidden. SyncSocialButtons then re-evaluates
			// both buttons, adding the partner check for the OK button.
			if (facebookGroupButton != null && facebookGroupUrl != string.Empty)
			{
				EventDelegate.Set(facebookGroupButton.onClick, () => 
				{
					Utils.OpenURL(facebookGroupUrl);
				});
			}
			else if (facebookGroupButton != null)
			{
				NGUITools.SetActiveSelf(facebookGroupButton.gameObject, false);
			}
			
			if (okGroupButton != null && okGroupUrl != string.Empty)
			{
				EventDelegate.Set(okGroupButton.onClick, () => 
				{
					Utils.OpenURL(okGroupUrl);
				});
			}
			else if (okGroupButton != null)
			{
				NGUITools.SetActiveSelf(okGroupButton.gameObject, false);
			}
			
			SyncSocialButtons();

			// The music, sound and fullscreen buttons are dereferenced without null checks here,
			// so they must be assigned.
			EventDelegate.Set(musicToggleButton.onClick, () => 
			{
				SoundUtils.ToggleMusic();
				// Refreshes the on/off sprite to match the new mute state.
				SyncSound();
			});
			
			EventDelegate.Set(soundToggleButton.onClick, () => 
			{
				SoundUtils.ToggleSound();
				SyncSound();
			});
			
			EventDelegate.Set(fullscreenButton.onClick, Utils.ToggleFullscreen);

			if (screenshotButton != null)
			{
				EventDelegate.Set(screenshotButton.onClick, () => 
				{
					Debug.Log("Virubajem pauzu!");

					// Hides the panel at once rather than through the 0.2 second tween before the
					// screenshot call.
					HidePanel(true);
					GuiBase.TakeScreenshot();
				});
			}

			if (exitButton != null)
			{
				EventDelegate.Set(exitButton.onClick, QuitGame);
			}

			if (optionsButton != null)
			{
				EventDelegate.Set(optionsButton.onClick, ToggleOptions);
			}

			if (helpButton != null)
			{
				helpButton.onClick.Clear();

				EventDelegate.Set(helpButton.onClick, ShowTutorialPopup);
			}

			NGUITools.SetActiveSelf(fullscreenButton.gameObject, GlobalSetup.allowFullScreen);
			
			if (screenshotButton != null)
			{
				NGUITools.SetActiveSelf(screenshotButton.gameObject, GlobalSetup.allowScreenShots);
			}

			smallLanguageButton.CheckVisibility();
			// Makes the language button open and close the options panel.
			SetLanguageAction(ToggleOptions);

			// Starts the panel transparent and inactive, so the first ShowPanel fades it in from
			// zero.
			if (optionsPanel != null)
			{
				UIPanel panel = optionsPanel.GetComponent<UIPanel>();

				if (panel != null)
				{
					panel.alpha = 0;
				}

				UIWidget widget = optionsPanel.GetComponent<UIWidget>();

				if (widget != null)
				{
					widget.alpha = 0;
				}
			}

			if (backgroundFade != null)
			{
				NGUITools.SetActiveSelf(backgroundFade.gameObject, false);
			}

			if (optionsPanel != null)
			{
				NGUITools.SetActiveSelf(optionsPanel.gameObject, false);
			}
		}

		RealignButtons();
	}

	private void ShowTutorialPopup()
	{
		TutorialPopup.ShowPopup(null);
	}

	public void SyncSocialButtons()
	{
		if (facebookGroupButton != null)
		{
			if (facebookGroupUrl != string.Empty)
			{
				NGUITools.SetActiveSelf(facebookGroupButton.gameObject, true);
			}
			else
			{
				NGUITools.SetActiveSelf(facebookGroupButton.gameObject, false);
			}
		}
		
		if (okGroupButton != null)
		{
			// The OK group button needs both a URL and an Ok or OkAndroid partner.
			if (okGroupUrl != string.Empty && (PartnerSetup.partner == PartnerKind.Ok || PartnerSetup.partner == PartnerKind.OkAndroid))
			{
				NGUITools.SetActiveSelf(okGroupButton.gameObject, true);
			}
			else
			{
				NGUITools.SetActiveSelf(okGroupButton.gameObject, false);
			}
		}
		
		RealignButtons();
	}
	
	public static void Sync()
	{
		if (instance != null)
		{
			instance.SyncSocialButtons();
		}
	}
	
	void Start()
	{
		if (exitButton != null)
		{
			if (The.gameLogic != null)
			{
				NGUITools.SetActiveSelf(exitButton.gameObject, true);
			}
			else
			{
				NGUITools.SetActiveSelf(exitButton.gameObject, false);
			}

            NGUITools.SetActiveSelf(exitButton.gameObject, true);
		}

		if (helpButton != null)
		{
			// The help button appears only when a tutorial popup exists to open.
			NGUITools.SetActiveSelf(helpButton.gameObject, TutorialPopup.PopupExists());
		}
		
		RealignButtons();
	}

	private void QuitGame()
	{
		// On the world map, back goes to the menu; inside a level, it asks via the quit-mission
		// popup. Anywhere else it exits the application.
		if (WorldMapLogic.GetInstance() != null)
		{
            Debug.Log("Quitting game: LoadMenu!");
			ScenesLogic.LoadMenu();
		}
		else if (The.gameLogic != null)
		{
            Debug.Log("Quitting game: QuitMissionPopup!");
			QuitMissionPopup.ShowPopup(The.level);
			// Closes the options panel, if open, so the quit popup is not drawn under it.
			if (optionPanelShown)
			{
				ToggleOptions();
			}
		}
        else
        {
            Debug.Log("Quitting game: NotifyWhenLivesFull and Quit!");
            Integration.NotifyWhenLivesFull(false);
			Application.Quit();
		}
	}

	/// <summary>
	/// Does nothing when alwaysShow is set.
	/// </summary>
	internal void ToggleOptions()
	{
        if (alwaysShow == false)
        {
		    if (optionPanelShown == false)
		    {
			    ShowPanel();
            }
			else
			{
				HidePanel();
			}
        }
	}

	/// <summary>
	/// With instant, objects are deactivated immediately; otherwise 0.2 second tweens run and
	/// deactivate them on finish. In both cases the state flag and post effect are cleared right
	/// away.
	/// </summary>
	private void HidePanel(bool instant = false)
	{
        // IF this panel appears always - skip hide action
        if (alwaysShow == true)
        {
            Debug.Log("Not hiding panel - is alwaysShow");

            return;
        }

		if (instant)
		{
			if (backgroundFade != null)
			{
				backgroundFade.alpha = 0;
				NGUITools.SetActiveSelf(backgroundFade.gameObject, false);
			}
		
			if (optionsPanel != null)
			{
				// Matches the 0.5 scale that ShowPanel tweens up from.
				optionsPanel.transform.localScale = Vector3.one * 0.5f;
				UIPanel panel = optionsPanel.GetComponent<UIPanel>();

				if (panel != null)
				{
					panel.alpha = 0;
				}

				UIWidget widget = optionsPanel.GetComponent<UIWidget>();

				if (widget != null)
				{
					widget.alpha = 0;
				}
			
				NGUITools.SetActiveSelf(optionsPanel.gameObject, false);
			}
		}
		else
		{
			if (backgroundFade != null)
			{
				TweenAlpha tween = TweenAlpha.Begin(backgroundFade.gameObject, 0.2f, 0);

                // The last argument makes the callback one-shot. Set replaces any earlier handler
                // on the reused tween.
                EventDelegate.Set(tween.onFinished, () => { NGUITools.SetActiveSelf(backgroundFade.gameObject, false); }, true);
			}
			
			if (optionsPanel != null)
			{
				TweenScale scaleTween = TweenScale.Begin(optionsPanel, 0.2f, Vector3.one * 0.5f);
				scaleTween.method = UITweener.Method.EaseIn;
				
				TweenAlpha tween = TweenAlpha.Begin(optionsPanel, 0.2f, 0);

                EventDelegate.Set(tween.onFinished, () => { NGUITools.SetActiveSelf(optionsPanel.gameObject, false); }, true);
			}
		}

		optionPanelShown = false;

		GuiSettings.RemovePostEffect(postEffect);
	}

	private void ShowPanel()
	{
        // IF this panel appears always - skip show action
        if (alwaysShow == true)
        {
            Debug.Log("Not showing panel - is alwaysShow already");
            return;
        }

		if (backgroundFade != null)
		{
			// Restarts the fade from 0 and tweens it to half opacity over 0.6 seconds.
			backgroundFade.alpha = 0;
			NGUITools.SetActiveSelf(backgroundFade.gameObject, true);

			TweenAlpha tween = TweenAlpha.Begin(backgroundFade.gameObject, 0.6f, 0.5f);
			tween.method = UITweener.Method.EaseOut;

            // Replaces the onFinished list with a no-op, so a deactivate callback from an
            // unfinished hide tween cannot switch the fade off after it is shown again.
            EventDelegate.Set(tween.onFinished, () => { }, true);
		}
		
		if (optionsPanel != null)
		{
			TweenScale scaleTween = TweenScale.Begin(optionsPanel, 0.6f, Vector3.one);
			// Scales from half size to full with a bounce, mirroring the hide tween.
			scaleTween.from = Vector3.one * 0.5f;
			scaleTween.method = UITweener.Method.BounceIn;
			
			NGUITools.SetActiveSelf(optionsPanel.gameObject, true);
			TweenAlpha tween = TweenAlpha.Begin(optionsPanel, 0.6f, 1);

            // Same reason as for the fade: this clears any pending deactivate callback from a hide
            // tween.
            EventDelegate.Set(tween.onFinished, () => { }, true);
		}

		optionPanelShown = true;

		// Keeps the returned handle so HidePanel can remove this exact effect.
		postEffect = GuiSettings.AddPostEffect(postEffect);
	}

	/// <summary>
	/// Brings the toggle sprites in line with the current state whenever the object is enabled.
	/// </summary>
	void OnEnable()
	{
		SyncSound();
		SyncFullScreen();
	}

	public void SyncSound()
	{
		if (soundToggleButton != null)
		{			
			if (SoundUtils.IsSoundMuted() == false)
			{
				soundToggleButton.transform.SetSpriteName("sound-on");
			}
			else
			{
				soundToggleButton.transform.SetSpriteName("sound-off");
			}
		}
		
		if (musicToggleButton != null)
		{
			if (SoundUtils.IsMusicMuted() == false)
			{
				musicToggleButton.transform.SetSpriteName("music-on");
			}
			else
			{
				musicToggleButton.transform.SetSpriteName("music-off");
			}
		}
	}

	public void SyncFullScreen()
	{
		if (fullscreenButton != null)
		{
			if (Utils.IsFullscreen())
			{
				fullscreenButton.transform.SetSpriteName("minimize");
			}
			else
			{
				fullscreenButton.transform.SetSpriteName("maximize");
			}
		}
	}

	/// <summary>
	/// Only re-lays out the buttons.
	/// </summary>
	public void DisableLanguages()
	{
		RealignButtons();
	}

    /// <summary>
    /// Requires a UIAnchor on this object; it anchors the selector to the given panel with a pixel
    /// offset.
    /// </summary>
    public void SetPosition(GameObject panel, Vector2 vector2)
    {
        UIAnchor anchor = GetComponent<UIAnchor>();
        anchor.container = panel;
        anchor.pixelOffset = vector2;
    }
}
