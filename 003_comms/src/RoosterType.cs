/// <summary>
/// The badge markers the player's rooster data keeps (saved by name): view times and counts.
/// </summary>
public enum RoosterType
{
	LogViewTime,
	InventoryViewTime,
	TroopsViewTime,
	TroopsAvailableCount
}
