/*
 * On awake, replaces this object with a prefab copy at its position, rotation and parent.
 */
using UnityEngine;

public class AutoPrefabSpawner : MonoBehaviour {

  public GameObject prefab;

  void Awake() {
    GameObject goInstance = Instantiate(prefab, transform.position, transform.rotation);
    if (transform.parent) {
      // Setting parent this way keeps world pose, so the copy stays in place.
      goInstance.transform.parent = transform.parent;
    }
    Destroy(this.gameObject);
  }

}
