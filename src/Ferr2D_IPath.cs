/// <summary>
/// Single-method contract for recreating a path, taking a full-rebuild flag.
/// </summary>
public interface Ferr2D_IPath
{
	void RecreatePath(bool aFullRebuild);
}
