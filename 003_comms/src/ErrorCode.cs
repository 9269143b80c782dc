/// <summary>
/// Error codes of app-level incidents and errors (ErrorIncident, Logger.Error). Codes are unique
/// across ErrorCode, ErrorCodes, ErrorType, ErrorInfo.Code, ErrorId, LogEvent and LogErrorType, so
/// the config can list them in ignoredErrorCodes and logstash reports can be told apart.
/// </summary>
public static class ErrorCode
{
	/// <summary>
	/// No code: an incident that only carries a message for the player.
	/// </summary>
	public const int None = 0;
	public const int APP_ALREADY_LOGGED_IN = 100;
	public const int WORLD_VIEW_BAD_TILEWORLD = 101;
	public const int ASSET_BUNDLE_LOAD_FAILED = 102;
	public const int AppCrashDetected = 103;
}
