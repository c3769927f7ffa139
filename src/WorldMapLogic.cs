using UnityEngine;

/// <summary>
/// The world-map scene's logic, registered on Awake.
/// </summary>
public class WorldMapLogic : MonoBehaviour
{
	static WorldMapLogic instance;

	void Awake()
	{
		instance = this;
	}

	public static WorldMapLogic GetInstance()
	{
		return instance;
	}
}
