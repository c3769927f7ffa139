using UnityEngine;

/// <summary>
/// The scene's prefab table, registered on Awake.
/// </summary>
public class GamePrefabs : MonoBehaviour {
	public static GamePrefabs instance;

	public GameObject gold;
	public GameObject blue;
	public GameObject goldEditor;
	public GameObject blueEditor;

	void Awake () {
		instance = this;
	}
}
