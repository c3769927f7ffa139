/// <summary>
/// Numbering is implicit up to Android = 7; later values are pinned explicitly.
/// </summary>
public enum BuildTargetGroupDaldeRio
{
	/// <summary>
	///   <para>The target group is not known.</para>
	/// </summary>
	Unknown,
	/// <summary>
	///   <para>Target group is Desktop (Mac OS X, Windows, Linux.)</para>
	/// </summary>
	Standalone,
	/// <summary>
	///   <para>Target group is WebGL.</para>
	/// </summary>
	WebGL,
	/// <summary>
	///   <para>Target group is Wii.</para>
	/// </summary>
	Wii,
	/// <summary>
	///   <para>Target group is iOS.</para>
	/// </summary>
	iPhone,
	/// <summary>
	///   <para>Target group is PlayStation 3.</para>
	/// </summary>
	PS3,
	/// <summary>
	///   <para>Target group is XBOX 360.</para>
	/// </summary>
	XBOX360,
	/// <summary>
	///   <para>Target group is Android.</para>
	/// </summary>
	Android,
	/// <summary>
	/// Set to 9, so the value 8 belongs to no member.
	/// </summary>
	GLESEmu = 9,
	/// <summary>
	/// Set to 11, leaving 10 unassigned.
	/// </summary>
	NaCl = 11,
	/// <summary>
	/// Metro follows at 14, so 13 is unassigned; WP8, BB10 and Tizen then become 15, 16 and 17.
	/// </summary>
	FlashPlayer = 12,
	/// <summary>
	///   <para>Target group is Windows Store Apps.</para>
	/// </summary>
	Metro = 14,
	/// <summary>
	///   <para>Target group is Windows Phone 8.</para>
	/// </summary>
	WP8,
	/// <summary>
	///   <para>Target group is BlackBerry 10.</para>
	/// </summary>
	BB10,
	/// <summary>
	///   <para>Target group is Tizen.</para>
	/// </summary>
	Tizen
}
