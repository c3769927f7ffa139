/// <summary>
/// Artifact kinds, with None as the zero and default value.
/// </summary>
public enum ArtifactKind
{
	None,
	Crown,
	DeadlyRuby,
	Ring,
	Ruby,
	RubyRing,
	UltimateRuby,
	UnlockerRuby,
	RubyMultiplier
}
