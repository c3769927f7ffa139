/*
 * Swaps this object for an instance of the prefab, keeping its position, rotation and parent.
 */
using UnityEngine;

public class AutoPrefabReplacer : MonoBehaviour
{
    public GameObject prefab;
    void Awake()
    {
        var newPrefab = Instantiate(prefab, transform.position, transform.rotation);
        
        if(transform.parent)
        {
            newPrefab.transform.parent = transform.parent;
        }
        
        // Unity defers this destruction to the end of the frame.
        Destroy(this.gameObject);
    }
}
