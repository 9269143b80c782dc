/// <summary>
/// The fixed buildings of the alliance map; each opens its own dialog when tapped.
/// </summary>
public enum AllianceMapNodeType
{
	ThroneRoom,
	WarRoom,
	Workshop
}
