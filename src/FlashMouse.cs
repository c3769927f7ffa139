/*
 * An empty MonoBehaviour component with no fields or methods declared.
 */
using UnityEngine;

class FlashMouse : MonoBehaviour 
{
}
