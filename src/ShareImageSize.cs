/// <summary>
/// Two share image sizes: Standart at zero and Small at one.
/// </summary>
public enum ShareImageSize
{
	Standart,
	Small
}
