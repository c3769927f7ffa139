using UnityEngine;

/// <summary>
/// Base of the cards: a press runs MouseDown, and the card paints its parts on Start.
/// </summary>
public class CardObject : MonoBehaviour {
	public CardConfig config = new CardConfig ();
	public GameObject goldObject;
	public GameObject blueObject;

	void Start () {
		Repaint ();
	}

	void OnMouseDown () {
		MouseDown ();
	}

	protected virtual void MouseDown () {
	}

	/// <summary>
	/// Settles the in-game gold and blue parts; a part that is already there stays.
	/// </summary>
	public virtual void Repaint () {
		CheckPart (config.gold, ref goldObject, GamePrefabs.instance.gold);
		CheckPart (config.blue, ref blueObject, GamePrefabs.instance.blue);
	}

	/// <summary>
	/// Adds the part from the prefab as the card's child when on and missing, and removes it when
	/// off.
	/// </summary>
	protected void CheckPart (bool on, ref GameObject part, GameObject prefab) {
		if (on && part == null) {
			part = Instantiate (prefab, transform.position, transform.rotation);
			part.transform.parent = transform;
		} else if (!on && part != null) {
			Destroy (part);
			part = null;
		}
	}
}
