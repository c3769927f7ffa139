/*
 * Checks that editor cards place each configured part as a child clone when they start, that a
 * press selects a card and a drag moves it with its part, and that Repaint removes parts switched
 * off and adds parts switched on. Each test starts its cards through Cards before asserting.
 */
using UnityEngine;
using Xunit;

public class EditorCardTests : SceneTest
{
	/// <summary>
	/// Cards are built while the scene root is inactive and then activated and run for one frame,
	/// so their start-up work has placed the parts before any assertion reads them.
	/// </summary>
	EditorCard[] Cards()
	{
		EditorCard[] cards = Scene.EditorCards(scene);
		scene.SetActive(true);
		Host.Frame();
		return cards;
	}

	[Fact]
	public void PressSelectsTheCardDragMovesItAndRepaintAddsTheEditorParts()
	{
		EditorCard[] cards = Cards();
		Assert.Equal(1, cards[0].transform.childCount);
		Assert.Equal("GoldEditor(Clone)", cards[0].goldObject.name);
		Assert.Same(cards[0].transform, cards[0].goldObject.transform.parent);
		Assert.Equal("BlueEditor(Clone)", cards[1].blueObject.name);

		cards[1].gameObject.SendMessage("OnMouseDown");
		Assert.Same(cards[1], The.editor.selectedCard);
		Input.mousePosition = new Vector3(40, 30, 0);
		cards[1].gameObject.SendMessage("OnMouseDrag");
		// The mouse is at z 0, but the card is expected at z 5, and its part follows because it is
		// the card's child.
		Assert.Equal(new Vector3(40, 30, 5), cards[1].transform.position);
		Assert.Equal(new Vector3(40, 30, 5), cards[1].blueObject.transform.position);
	}

	[Fact]
	public void RepaintRemovesAPartSwitchedOffAndAddsOneSwitchedOn()
	{
		EditorCard card = Cards()[0];
		GameObject part = card.goldObject;
		card.config.gold = false;
		card.config.blue = true;
		card.Repaint();
		// This uses == rather than Assert.Null because the engine's object equality reports a
		// destroyed object as null. The next line checks that the card's field itself was cleared.
		Assert.True(part == null);
		Assert.Null(card.goldObject);
		Assert.Equal("BlueEditor(Clone)", card.blueObject.name);
		Assert.Equal(1, card.transform.childCount);
	}
}
