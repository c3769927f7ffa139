/*
 * Hook interface that receives a JsonObject through OnDeserialized after deserialization.
 */
using Boomlagoon.JSON;

public interface IRequestPostParser
{
	void OnDeserialized(JsonObject obj);
}
