/*
 * Opens a fixed privacy-policy web page whenever the object holding this component is clicked.
 */
using UnityEngine;
using UnityEngine.UI;


using UnityEngine.EventSystems;

public class OpenZenmerexPrivacyPolicyURL : MonoBehaviour, IPointerClickHandler {

	/// <summary>
	/// Unity's EventSystem calls this on click, so the scene needs an EventSystem.
	/// </summary>
	public void OnPointerClick(PointerEventData eventData)
  {
	 Application.OpenURL("http://www.studio.example/about-us/privacy-policy/");
  }
}
