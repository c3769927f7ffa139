// The host's part, as Unity plays it: builds the scene objects as a scene file would, wires their
// fields, activates the scene, runs frames and sends clicks; the console shows what each did.
using System;
using UnityEngine;
using UnityEngine.EventSystems;

static class Program
{
	static GameObject scene = new GameObject("Scene");

	static GameObject Node(string name, GameObject parent = null)
	{
		return Host.Node(name, parent ?? scene);
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Host.Frame();
		}
	}

	static void Main()
	{
		scene.SetActive(false);
		GameObject prefabs = Host.Node("Prefabs", null);
		prefabs.SetActive(false);

		// Prefab markers, each under a parent at (10, 0, 0).
		GameObject markers = Node("Markers");
		markers.transform.position = new Vector3(10, 0, 0);
		GameObject marker = Node("Marker", markers);
		marker.transform.position = new Vector3(12, 3, 0);
		marker.transform.rotation = new Quaternion(0, 0, 0.6f, 0.8f);
		marker.AddComponent<AutoPrefabReplacer>().prefab = Node("Crate", prefabs);
		marker = Node("Marker", markers);
		marker.transform.position = new Vector3(14, 3, 0);
		marker.AddComponent<AutoPrefabSpawner>().prefab = Node("Barrel", prefabs);
		marker = Node("Marker", markers);
		marker.transform.position = new Vector3(16, 3, 0);
		marker.AddComponent<AutomaticPrefabSpawner>().prefab = Node("Chest", prefabs);
		marker = Node("Marker without prefab", markers);
		marker.transform.position = new Vector3(18, 3, 0);
		marker.AddComponent<AutomaticPrefabSpawner>();

		// The booster panel, its button and backdrop.
		ExpandBoosterPanel booster = Node("Boosters").AddComponent<ExpandBoosterPanel>();
		GameObject boosterButton = Node("BoosterButton", booster.gameObject);
		booster.Button = boosterButton.AddComponent<UISprite>();
		EventDelegate.Set(boosterButton.AddComponent<UIButton>().onClick, booster.Expand);
		booster.Panel = Node("Panel", booster.gameObject);
		booster.Background = Node("Backdrop", booster.gameObject);
		booster.Background.SetActive(false);

		GameObject link = Node("PrivacyPolicy");
		link.AddComponent<OpenZenmerexPrivacyPolicyURL>();

		TestDesign design = Node("Title").AddComponent<TestDesign>();
		design.label = design.gameObject.AddComponent<UILabel>();

		Console.WriteLine("== Loading the scene");
		scene.SetActive(true);
		for (int i = 0; i < markers.transform.childCount; i++)
		{
			Transform child = markers.transform.GetChild(i);
			Console.WriteLine($"{child.gameObject.name} under {child.parent.gameObject.name}: position {child.position}, rotation {child.rotation}");
		}

		Console.WriteLine("== Booster panel");
		boosterButton.SendMessage("OnClick");
		Frames(3);
		boosterButton.SendMessage("OnClick");
		Console.WriteLine($"pressed again mid-slide: panel y {booster.Panel.transform.localPosition.y:F1}, flip {booster.Button.flip}");
		Frames(12);
		Console.WriteLine($"open: panel y {booster.Panel.transform.localPosition.y:F1}, backdrop {booster.Background.activeSelf}, flip {booster.Button.flip}");
		boosterButton.SendMessage("OnClick");
		Frames(15);
		Console.WriteLine($"shut: panel y {booster.Panel.transform.localPosition.y:F1}, backdrop {booster.Background.activeSelf}, flip {booster.Button.flip}");

		Console.WriteLine("== Privacy-policy link");
		link.SendMessage("OnPointerClick", new PointerEventData());

		Console.WriteLine("== Swaying label");
		for (int i = 0; i < 3; i++)
		{
			Host.Frame(0.5f);
			Console.WriteLine($"at {Time.realtimeSinceStartup:F2}s: deformation {design.label.deformationStyleValue:F2}");
		}
	}
}
