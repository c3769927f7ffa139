/*
 * Swings a label's deformation style value sinusoidally between -5 and 5.
 */
using UnityEngine;

[ExecuteInEditMode]
public class TestDesign : MonoBehaviour {

    public UILabel label;

    void Update ()
    {
        label.deformationStyleValue = Mathf.Sin(Time.realtimeSinceStartup) * 5f;
    }
}
