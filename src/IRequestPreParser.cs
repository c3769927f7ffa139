/*
 * Hook whose OnSerialized takes a JsonObject and returns a JsonObject.
 */
using Boomlagoon.JSON;

public interface IRequestPreParser
{
	JsonObject OnSerialized(JsonObject obj);
}
