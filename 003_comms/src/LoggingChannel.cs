/// <summary>
/// Tags written at the start of a log message to mark lines about one process.
/// </summary>
public static class LoggingChannel
{
	/// <summary>
	/// Resources recomputed from the server's numbers after a sync.
	/// </summary>
	public const string RESYNC = "resync";
}
