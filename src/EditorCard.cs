/// <summary>
/// Forwards mouse presses and drags to The.editor; Repaint runs CheckPart for gold and blue parts
/// with editor prefabs, then the base repaint.
/// </summary>
public class EditorCard : CardObject {
	protected override void MouseDown () {
		The.editor.OnCardSelected (this);
	}

	void OnMouseDrag () {
		The.editor.OnCardDrag (this);
	}

	public override void Repaint () {
		CheckPart (config.gold, ref goldObject, GamePrefabs.instance.goldEditor);
		CheckPart (config.blue, ref blueObject, GamePrefabs.instance.blueEditor);
		base.Repaint();
	}
}
