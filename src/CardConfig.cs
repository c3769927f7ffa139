using System;

/// <summary>
/// A card's flags.
/// </summary>
[Serializable]
public class CardConfig {
	public bool gold;
	public bool blue;
}
