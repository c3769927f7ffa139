using UnityEngine;

/// <summary>
/// The level editor, registered as The.editor on Awake.
/// </summary>
public class LevelEditor : MonoBehaviour {
	public EditorCard selectedCard;

	void Awake () {
		The.editor = this;
	}

	public void OnCardSelected (EditorCard card) {
		selectedCard = card;
	}

	/// <summary>
	/// The card follows the pointer and keeps its depth.
	/// </summary>
	public void OnCardDrag (EditorCard card) {
		Vector3 pointer = Input.mousePosition;
		card.transform.position = new Vector3 (pointer.x, pointer.y, card.transform.position.z);
	}
}
