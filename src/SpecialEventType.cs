/// <summary>
/// Special event types in uppercase, from SALE_POPUP at zero to VIDEO_AD.
/// </summary>
public enum SpecialEventType
{
	SALE_POPUP,
	FAST_REFILL,
	ITEM_BONUS,
	VIDEO_AD
}
