/// <summary>
/// Error codes of troop and battle consistency errors (see ErrorCode for the numbering).
/// </summary>
public static class ErrorCodes
{
	public const int ERR_ASSERT = 120;
	public const int ERR_MISSING_TROOP_LEVEL = 121;
	public const int ERR_TROOP_NOT_ENOUGH_XP = 122;
	public const int BattleSquadError = 123;
}
