/// <summary>
/// Player switch ids the client sets itself. The version switch names the client's major and minor
/// version, e.g. "client-version-3-7".
/// </summary>
public static class SwitchId
{
	public const string VERSION_SWITCH_PREFIX = "client-version-";
	public const string VERSION_SWITCH_REGEX = "^client-version-[0-9]+-[0-9]+$";
}
