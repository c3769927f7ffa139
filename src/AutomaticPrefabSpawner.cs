/*
 * Swaps this object for a prefab instance with the same pose and parent during Awake.
 */
using UnityEngine;

public class AutomaticPrefabSpawner : MonoBehaviour {
	public GameObject prefab;

	void Awake () {
		// With no prefab assigned, the method returns before Destroy, so the original object
		// stays.
		if (prefab == null) {
			Debug.LogWarning ("Prefab not set for AutomaticPrefabSpawner");
			return;
		}
		GameObject newPrefab = Instantiate (prefab, transform.position, transform.rotation);
		if (transform.parent) {
			newPrefab.transform.parent = transform.parent;
		}
		Destroy (gameObject);
    }
}
