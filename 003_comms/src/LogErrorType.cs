/// <summary>
/// Error codes of resource loading errors (Logger.ErrorCh). Default names no code, so the logger
/// derives one from the message (see ErrorCode for the numbering).
/// </summary>
public static class LogErrorType
{
	public const int Default = Logger.NoErrorCode;
	public const int SpriteMissing = 180;
}
