/// <summary>
/// Partner platform kinds numbered from zero in declaration order; None is zero and Unknown sits
/// mid-list, so appending new kinds at the end leaves existing values unchanged.
/// </summary>
public enum PartnerKind
{
	None,
	Cheats,
	Dalderio,
	Inbox,
	Facebook,
	Soomla,
	Ok,
	Vk,
	Kongregate,
	Moimir,
	Samsung,
	Nopay,
	Fog,
	NotDoppler,
	DalderioStandalone,
	SoditaMobile,
	WildTangent,
	OkAndroid,
	Unknown,
	UC,
	NetDragon,
	WeChat,
	PlaystoreAndroid,
	Amazon,
	Draugiem,
	AppStoreiOS,
	MiniJ,
	ToomkyGames,
	GooglePlus,
	WindowsPhone,
	Xiaomi,
	Kakao,
	KakaoUnauthorized,
	UnityBilling,
	Cafebazaar,
	PlaystoreAndroidNew,
	PlaystoreAndoridSyncWealth,
	AppStoreiOSSyncWealth,
	Esvoe
}
