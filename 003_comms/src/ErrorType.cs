/// <summary>
/// Error codes of incidents by kind (see ErrorCode for the numbering).
/// </summary>
public static class ErrorType
{
	public const int UNKNOWN = 140;
	public const int APP_INTEGRITY = 141;
}
