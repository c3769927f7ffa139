/// <summary>
/// Listener for one resource: it adds or removes itself, updates, animates and reports its
/// WealthType.
/// </summary>
public interface IResourcesListener
{
	void RemoveResourceListener();

	void AddResourceListener();

	void UpdateResources();

	void AnimateListener();

	WealthType GetResourceType();
}
