/// <summary>
/// Whether the battle result has been sent to the server yet.
/// </summary>
public enum BattleSaveState
{
	NotSaved,
	Saving,
	Saved
}
