// Stand-in for Boomlagoon.JSON, a JSON library for Unity that no registry serves. The project only
// names JsonObject in two interfaces that nothing calls, so the class is empty.
namespace Boomlagoon.JSON
{
	public class JsonObject
	{
	}
}
