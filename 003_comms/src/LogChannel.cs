/// <summary>
/// Channel names some callers use under this name: the same channels as LogChannels. VERSUS_INIT
/// is the error code of using the entity factory before battle setup has finished (see ErrorCode
/// for the numbering).
/// </summary>
public static class LogChannel
{
	public const string Comms = LogChannels.Comms;
	public const string UI = LogChannels.UI;
	public const string TileWorld = LogChannels.TileWorld;

	public const int VERSUS_INIT = 190;
}
