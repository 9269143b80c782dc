/// <summary>
/// Names of level-of-detail variants: a bundle or resource folder "core" made for the low level is
/// "core-low" (and "core-normal", "core-high").
/// </summary>
public static class LODUtils
{
	public static string FormatForLOD(string id, ELODLevel level)
	{
		return id + "-" + ToString(level);
	}

	public static string ToString(ELODLevel level)
	{
		switch (level)
		{
			case ELODLevel.Low: return "low";
			case ELODLevel.Normal: return "normal";
			default: return "high";
		}
	}
}
