/*
 * Checks that each marker component replaces itself with a copy of its prefab that keeps the
 * marker's world pose under the marker's parent, and that one marker type only warns when it has
 * no prefab. Booster panel tests check the slide timing and the state of the shut panel. Two
 * smaller tests cover a privacy policy link and a label that sways with time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class PrefabAndPanelTests : SceneTest
{
	GameObject Marker<T>(GameObject prefab) where T : MonoBehaviour, new()
	{
		// The scene is kept inactive while the marker is set up, so the marker component first
		// runs on activation, with its prefab already set.
		scene.SetActive(false);
		GameObject parent = Node("Parent");
		parent.transform.position = new Vector3(10, 0, 0);
		GameObject marker = Node("Marker", parent);
		// The parent is at x 10, so the copy is expected at local position (2, 3, 0). The rotation
		// (0, 0, 0.6, 0.8) is a unit quaternion, because 0.36 + 0.64 = 1.
		marker.transform.position = new Vector3(12, 3, 0);
		marker.transform.rotation = new Quaternion(0, 0, 0.6f, 0.8f);
		// Each marker type declares its own public prefab field, so reflection sets it whatever T
		// is.
		typeof(T).GetField("prefab").SetValue(marker.AddComponent<T>(), prefab);
		scene.SetActive(true);
		return marker;
	}

	void AssertReplaced<T>() where T : MonoBehaviour, new()
	{
		GameObject prefabs = Host.Node("Prefabs", null);
		// The prefab root sits outside the scene and is inactive, so the crate template never
		// starts itself.
		prefabs.SetActive(false);
		GameObject marker = Marker<T>(Host.Node("Crate", prefabs));
		Assert.True(marker == null);
		// The parent node is the scene's last child, and the replacement copy is its first child.
		Transform parent = scene.transform.GetChild(scene.transform.childCount - 1);
		Transform copy = parent.GetChild(0);
		Assert.Equal("Crate(Clone)", copy.gameObject.name);
		Assert.Equal(new Vector3(12, 3, 0), copy.position);
		Assert.Equal(new Vector3(2, 3, 0), copy.localPosition);
		Assert.Equal(new Quaternion(0, 0, 0.6f, 0.8f), copy.rotation);
	}

	[Fact]
	public void EachMarkerIsReplacedByItsPrefabUnderItsParent()
	{
		AssertReplaced<AutoPrefabReplacer>();
		AssertReplaced<AutoPrefabSpawner>();
		AssertReplaced<AutomaticPrefabSpawner>();
	}

	[Fact]
	public void AutomaticPrefabSpawnerOnlyWarnsWithoutPrefab()
	{
		GameObject marker = Marker<AutomaticPrefabSpawner>(null);
		Assert.Contains("Warning: Prefab not set for AutomaticPrefabSpawner", log.ToString());
		Assert.True(marker != null);
	}

	ExpandBoosterPanel BoosterPanel()
	{
		ExpandBoosterPanel booster = Scene.BoosterPanel(scene);
		scene.SetActive(true);
		return booster;
	}

	static void AssertShut(ExpandBoosterPanel booster)
	{
		Assert.Equal(0, booster.Panel.transform.localPosition.y, 3);
		Assert.False(booster.Background.activeSelf);
		Assert.Equal(UIBasicSprite.Flip.Nothing, booster.Button.flip);
	}

	[Fact]
	public void BoosterPanelSlidesOpenAndShutDroppingRequestsMidSlide()
	{
		ExpandBoosterPanel booster = BoosterPanel();
		booster.Expand();
		Frames(5);
		// This request comes mid-slide, five frames in, and is dropped. The button stays flipped
		// and the panel finishes opening to y 100.
		booster.Expand();
		Assert.Equal(UIBasicSprite.Flip.Horizontally, booster.Button.flip);
		Frames(10);
		Assert.Equal(100, booster.Panel.transform.localPosition.y, 3);
		Assert.True(booster.Background.activeSelf);

		booster.Expand();
		Frames(15);
		AssertShut(booster);
	}

	[Fact]
	public void CheckExpandShutsTheOpenPanel()
	{
		ExpandBoosterPanel booster = BoosterPanel();
		booster.Expand();
		Frames(15);
		booster.CheckExpand();
		Frames(15);
		AssertShut(booster);
	}

	[Fact]
	public void PrivacyPolicyLinkOpensItsUrlOnClick()
	{
		Node("Link").AddComponent<OpenZenmerexPrivacyPolicyURL>();
		scene.SetActive(true);
		scene.transform.GetChild(0).gameObject.SendMessage("OnPointerClick", new PointerEventData());
		Assert.Contains("Application.OpenURL: http://www.studio.example/about-us/privacy-policy/", log.ToString());
	}

	[Fact]
	public void LabelSwaysWithRealTime()
	{
		TestDesign design = Node("Label").AddComponent<TestDesign>();
		design.label = design.gameObject.AddComponent<UILabel>();
		scene.SetActive(true);
		// One frame of 1.5 seconds is expected to set the deformation to sin(1.5) × 5, compared to
		// four decimal places.
		Host.Frame(1.5f);
		Assert.Equal(Mathf.Sin(1.5f) * 5f, design.label.deformationStyleValue, 4);
	}
}
