/// <summary>
/// Level of detail of art and effects, chosen per device (WolfDevice) and feature flags.
/// </summary>
public enum ELODLevel
{
	Low = 0,
	Normal = 1,
	High = 2,
}
