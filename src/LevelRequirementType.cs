/// <summary>
/// Level requirement kinds; Or and And sit beside single conditions such as Stars or Keys.
/// </summary>
public enum LevelRequirementType
{
	None,
	Or,
	And,
	Vip,
	Friends,
	Time,
	Keys,
	Ruby,
	Stars,
	Artifact
}
