/// <summary>
/// Error codes of failed alliance requests (see ErrorCode for the numbering).
/// </summary>
public static class ErrorId
{
	public const int ErrorChangingAllianceRole = 160;
}
