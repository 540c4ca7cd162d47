/// <summary>
/// The kinds of ad video zone that ADCVideoZone pairs with a zone id.
/// </summary>
public enum ADCVideoZoneType
{
	NONE,
	INTERSTITIAL,
	V4VC
}
