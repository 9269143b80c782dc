/// <summary>
/// The client's version, "major.minor.patch.build".
/// </summary>
public static class GameVersion
{
	public const string VERSION = AppConfig.APP_VERSION;
}
