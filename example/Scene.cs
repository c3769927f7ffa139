using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene's parts as a scene file holds them: each builder adds one part under a root that is
/// still inactive and wires its fields, so the part wakes when the host activates the root. The
/// example and the tests share them.
/// </summary>
static class Scene
{
	public static ExpandBoosterPanel BoosterPanel(GameObject root)
	{
		ExpandBoosterPanel booster = Host.Node("Boosters", root).AddComponent<ExpandBoosterPanel>();
		GameObject button = Host.Node("BoosterButton", booster.gameObject);
		booster.Button = button.AddComponent<UISprite>();
		EventDelegate.Set(button.AddComponent<UIButton>().onClick, booster.Expand);
		booster.Panel = Host.Node("Panel", booster.gameObject);
		booster.Background = Host.Node("Backdrop", booster.gameObject);
		booster.Background.SetActive(false);
		return booster;
	}

	static UIButton Button(string name, GameObject parent, List<Transform> list)
	{
		GameObject button = Host.Node(name, parent);
		button.AddComponent<UISprite>();
		list?.Add(button.transform);
		return button.AddComponent<UIButton>();
	}

	/// <summary>
	/// The options menu with both button lists, and the scene's tutorial popup.
	/// </summary>
	public static LanguageSelectorSmall OptionsMenu(GameObject root)
	{
		LanguageSelectorSmall menu = Host.Node("OptionsMenu", root).AddComponent<LanguageSelectorSmall>();
		GameObject go = menu.gameObject;
		go.AddComponent<UIAnchor>();
		menu.optionsButton = Button("OptionsButton", go, null);
		menu.smallLanguageButton = Host.Node("LanguageButton", go).AddComponent<CustomLanguageButton>();
		menu.backgroundFade = Host.Node("Fade", go).AddComponent<UISprite>();
		GameObject panel = menu.optionsPanel = Host.Node("OptionsPanel", go);
		panel.AddComponent<UIPanel>();
		List<Transform> first = menu.firstButtonList = new List<Transform>();
		menu.musicToggleButton = Button("Music", panel, first);
		menu.soundToggleButton = Button("Sound", panel, first);
		menu.fullscreenButton = Button("Fullscreen", panel, first);
		menu.screenshotButton = Button("Screenshot", panel, first);
		List<Transform> second = menu.secondButtonList = new List<Transform>();
		menu.helpButton = Button("Help", panel, second);
		menu.exitButton = Button("Exit", panel, second);
		menu.facebookGroupButton = Button("FacebookGroup", panel, second);
		menu.facebookGroupUrl = "https://www.facebook.example/groups/game";
		menu.okGroupButton = Button("OkGroup", panel, second);
		menu.okGroupUrl = "https://ok.example/group/game";
		Host.Node("TutorialPopup", root).AddComponent<TutorialPopup>();
		return menu;
	}

	/// <summary>
	/// The level editor, its prefab table and two cards, one gold and one blue.
	/// </summary>
	public static EditorCard[] EditorCards(GameObject root)
	{
		Host.Node("LevelEditor", root).AddComponent<LevelEditor>();
		GameObject prefabs = Host.Node("Prefabs", root);
		prefabs.SetActive(false);
		GamePrefabs table = Host.Node("GamePrefabs", root).AddComponent<GamePrefabs>();
		table.gold = Host.Node("Gold", prefabs);
		table.blue = Host.Node("Blue", prefabs);
		table.goldEditor = Host.Node("GoldEditor", prefabs);
		table.blueEditor = Host.Node("BlueEditor", prefabs);
		EditorCard[] cards = new EditorCard[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject card = Host.Node("Card" + i, root);
			card.transform.position = new Vector3(100 * i, 0, 5);
			cards[i] = card.AddComponent<EditorCard>();
		}
		cards[0].config.gold = true;
		cards[1].config.blue = true;
		return cards;
	}
}
