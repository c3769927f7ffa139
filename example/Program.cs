// The host's part, as Unity plays it: builds the scene objects as a scene file would, wires their
// fields, activates the scene, runs frames and sends clicks; the console shows what each did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Plays the host for one scene. Each section drives one component and prints what it did, using
/// the same numbers the tests assert.
/// </summary>
static class Program
{
	/// <summary>
	/// The root is built before Main runs. Main deactivates it first so that nothing under it
	/// starts early.
	/// </summary>
	static GameObject root = new GameObject("Scene");

	static GameObject Node(string name, GameObject parent = null)
	{
		return Host.Node(name, parent ?? root);
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Host.Frame();
		}
	}

	static string Shown(GameObject go)
	{
		return go.activeSelf ? "shown" : "hidden";
	}

	/// <summary>
	/// Forty frames let the menu's open and close animations reach their end values, as the tests
	/// assume. The switches need only one frame.
	/// </summary>
	static void Click(UIButton button, int frames = 40)
	{
		Console.WriteLine("click " + button.gameObject.name);
		button.gameObject.SendMessage("OnClick");
		Frames(frames);
	}

	static void Report(LanguageSelectorSmall menu)
	{
		Console.WriteLine($"options panel {Shown(menu.optionsPanel)}, alpha {menu.optionsPanel.GetComponent<UIPanel>().alpha:F1}, scale {menu.optionsPanel.transform.localScale}; fade {Shown(menu.backgroundFade.gameObject)}, alpha {menu.backgroundFade.alpha:F1}");
	}

	static void OptionsMenu(LanguageSelectorSmall menu)
	{
		Console.WriteLine("== Options menu: languages");
		Console.WriteLine($"table languages {string.Join(", ", Localization.knownLanguages)}; German was asked, current {LanguageConfig.CurrentLanguage}; language button {Shown(menu.smallLanguageButton.gameObject)}");

		Console.WriteLine("== Options menu: opening and closing");
		Click(menu.optionsButton);
		Report(menu);
		Console.WriteLine("click LanguageButton");
		// The language button closes the options panel, and Escape opens it again, as the tests
		// check.
		menu.smallLanguageButton.gameObject.SendMessage("OnClick");
		Frames(40);
		Report(menu);
		Console.WriteLine("press Escape");
		Host.PressKey(KeyCode.Escape);
		Frames(40);
		Report(menu);

		Console.WriteLine("== Options menu: layout");
		// The first list stacks its buttons 110 apart. The second spreads them on a radius of 205
		// with the middle one at 45°, so 205·cos 45° ≈ 144.96 on each axis.
		foreach (Transform button in menu.firstButtonList.Concat(menu.secondButtonList))
		{
			Console.WriteLine($"{button.gameObject.name} {Shown(button.gameObject)} at {button.localPosition}");
		}
		// Anchors the menu to the container with this pixel offset.
		menu.SetPosition(root, new Vector2(-20, 30));
		Console.WriteLine($"anchored to {menu.GetComponent<UIAnchor>().container.name} with offset {menu.GetComponent<UIAnchor>().pixelOffset}");

		Console.WriteLine("== Options menu: switches");
		Click(menu.musicToggleButton, 1);
		Click(menu.soundToggleButton, 1);
		Click(menu.fullscreenButton, 1);
		Console.WriteLine($"music muted {SoundUtils.IsMusicMuted()}, icon {menu.musicToggleButton.GetComponent<UISprite>().spriteName}; sound muted {SoundUtils.IsSoundMuted()}, icon {menu.soundToggleButton.GetComponent<UISprite>().spriteName}; fullscreen {Screen.fullScreen}, icon {menu.fullscreenButton.GetComponent<UISprite>().spriteName}");
		// No frames are run here because the screenshot hides the menu at once, before it
		// captures.
		Click(menu.screenshotButton, 0);
		Report(menu);

		Console.WriteLine("== Options menu: community");
		Click(menu.facebookGroupButton, 1);
		// The OK button shows only for OK partners and is re-checked on Sync.
		Console.WriteLine($"OK group button {Shown(menu.okGroupButton.gameObject)} for partner {PartnerSetup.partner}");

		Console.WriteLine("== Options menu: help");
		Click(menu.optionsButton);
		Click(menu.helpButton, 1);
		Console.WriteLine($"tutorial popups visible: {IngamePopup.GetVisiblePopupCount()}; press Escape");
		// Escape is ignored while the tutorial popup shows, so the menu stays open.
		Host.PressKey(KeyCode.Escape);
		Frames(40);
		Report(menu);

		Console.WriteLine("== Options menu: exit");
		// With neither a world map nor a level in the scene, exit schedules the lives reminder and
		// then quits.
		Click(menu.exitButton, 1);
	}

	static void Main()
	{
		// The scene stays inactive while it is built, so no component starts before its fields are
		// wired, as when a scene file loads.
		root.SetActive(false);
		GameObject prefabs = Host.Node("Prefabs", null);
		// Prefab templates sit under an inactive holder so they never run as scene objects.
		prefabs.SetActive(false);

		// Prefab markers, each under a parent at (10, 0, 0).
		GameObject markers = Node("Markers");
		markers.transform.position = new Vector3(10, 0, 0);
		GameObject marker = Node("Marker", markers);
		// World (12, 3, 0) under a parent at (10, 0, 0) is local (2, 3, 0), and the copy must keep
		// both.
		marker.transform.position = new Vector3(12, 3, 0);
		// This is a unit quaternion (0.6² + 0.8² = 1) turning about z, and the copy must keep it.
		marker.transform.rotation = new Quaternion(0, 0, 0.6f, 0.8f);
		marker.AddComponent<AutoPrefabReplacer>().prefab = Node("Crate", prefabs);
		marker = Node("Marker", markers);
		marker.transform.position = new Vector3(14, 3, 0);
		marker.AddComponent<AutoPrefabSpawner>().prefab = Node("Barrel", prefabs);
		marker = Node("Marker", markers);
		marker.transform.position = new Vector3(16, 3, 0);
		marker.AddComponent<AutomaticPrefabSpawner>().prefab = Node("Chest", prefabs);
		// Without a prefab the spawner only warns, and the marker stays.
		marker = Node("Marker without prefab", markers);
		marker.transform.position = new Vector3(18, 3, 0);
		marker.AddComponent<AutomaticPrefabSpawner>();

		ExpandBoosterPanel booster = Scene.BoosterPanel(root);
		GameObject boosterButton = booster.Button.gameObject;

		GameObject link = Node("PrivacyPolicy");
		link.AddComponent<OpenZenmerexPrivacyPolicyURL>();

		TestDesign design = Node("Title").AddComponent<TestDesign>();
		design.label = design.gameObject.AddComponent<UILabel>();

		LanguageSelectorSmall menu = Scene.OptionsMenu(root);
		EditorCard[] cards = Scene.EditorCards(root);
		// This is set before activation so the menu's start-up check sees it. German is not in the
		// table, so the language falls back to the first table language.
		LanguageConfig.CurrentLanguage = Language.German;

		Console.WriteLine("== Loading the scene");
		// Activation starts everything, and markers with a prefab are replaced at once. The loop
		// therefore lists their copies plus the marker left without one.
		root.SetActive(true);
		for (int i = 0; i < markers.transform.childCount; i++)
		{
			Transform child = markers.transform.GetChild(i);
			Console.WriteLine($"{child.gameObject.name} under {child.parent.gameObject.name}: position {child.position}, rotation {child.rotation}");
		}

		Console.WriteLine("== Booster panel");
		boosterButton.SendMessage("OnClick");
		Frames(3);
		// This press comes three frames into a fifteen-frame slide and is dropped, so flip stays
		// as the first press set it.
		boosterButton.SendMessage("OnClick");
		Console.WriteLine($"pressed again mid-slide: panel y {booster.Panel.transform.localPosition.y:F1}, flip {booster.Button.flip}");
		// 3 + 12 = 15 frames completes the slide, leaving the panel at y 100 with the backdrop on.
		Frames(12);
		Console.WriteLine($"open: panel y {booster.Panel.transform.localPosition.y:F1}, backdrop {booster.Background.activeSelf}, flip {booster.Button.flip}");
		boosterButton.SendMessage("OnClick");
		// Fifteen frames slide the panel back to y 0.
		Frames(15);
		Console.WriteLine($"shut: panel y {booster.Panel.transform.localPosition.y:F1}, backdrop {booster.Background.activeSelf}, flip {booster.Button.flip}");

		Console.WriteLine("== Privacy-policy link");
		link.SendMessage("OnPointerClick", new PointerEventData());

		Console.WriteLine("== Swaying label");
		for (int i = 0; i < 3; i++)
		{
			// Each frame moves real time on by half a second. The deformation is 5·sin(t), e.g.
			// 5·sin(1.5) ≈ 4.99.
			Host.Frame(0.5f);
			Console.WriteLine($"at {Time.realtimeSinceStartup:F2}s: deformation {design.label.deformationStyleValue:F2}");
		}

		Console.WriteLine("== Level editor");
		foreach (EditorCard card in cards)
		{
			Console.WriteLine($"{card.gameObject.name} at {card.transform.position}: gold part {card.goldObject?.name ?? "none"}, blue part {card.blueObject?.name ?? "none"}");
		}
		cards[1].gameObject.SendMessage("OnMouseDown");
		Console.WriteLine($"pressed {cards[1].gameObject.name}: selected {The.editor.selectedCard.gameObject.name}");
		for (int i = 1; i <= 3; i++)
		{
			// The pointer goes to (140, 20), (180, 40), (220, 60). The dragged card takes the
			// pointer's x and y at z 5, and its blue part moves with it.
			Input.mousePosition = new Vector3(100 + 40 * i, 20 * i, 0);
			Host.Frame();
			cards[1].gameObject.SendMessage("OnMouseDrag");
			Console.WriteLine($"pointer at {Input.mousePosition}: {cards[1].gameObject.name} at {cards[1].transform.position}, its part at {cards[1].blueObject.transform.position}");
		}

		OptionsMenu(menu);
	}
}
