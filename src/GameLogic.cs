using UnityEngine;

/// <summary>
/// A level scene's logic; on Awake it becomes The.gameLogic, and its level The.level.
/// </summary>
public class GameLogic : MonoBehaviour
{
	public int level;

	void Awake()
	{
		The.gameLogic = this;
		The.level = level;
	}
}
