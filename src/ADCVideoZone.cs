/// <summary>
/// Holds a zone identifier and its zone type, both set when constructed.
/// </summary>
public class ADCVideoZone
{
    public ADCVideoZoneType zoneType;

    public string zoneId = string.Empty;

    public ADCVideoZone(string newZoneId, ADCVideoZoneType newVideoZoneType)
    {
        this.zoneId = newZoneId;
        this.zoneType = newVideoZoneType;
    }
}
