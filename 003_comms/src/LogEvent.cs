/// <summary>
/// Error codes of world session events that are logged as errors (see ErrorCode for the
/// numbering).
/// </summary>
public static class LogEvent
{
	public const int WORLD_SESSION_ERROR = 170;
	public const int REPLAY_OUT_OF_SYNC = 171;
}
