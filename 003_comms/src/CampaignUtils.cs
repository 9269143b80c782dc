/*
 * Turns campaign groups and nodes into translated text, and returns an empty string when the group
 * or node is null.
 */
using com.torvinex.wolf.config;

/// <summary>
/// Localised titles and descriptions of campaign groups and their battles (nodes).
/// </summary>
public static class CampaignUtils
{
	public static string GetTitle(CampaignGroup group)
	{
		return group != null ? Lang.Tran(group.name) : string.Empty;
	}

	public static string GetDescription(CampaignGroup group)
	{
		// A null or empty description also gives an empty string, with no translation lookup.
		return group != null && !string.IsNullOrEmpty(group.description) ? Lang.Tran(group.description) : string.Empty;
	}

	public static string GetTitle(CampaignNode node)
	{
		return node != null ? Lang.Tran(node.name) : string.Empty;
	}

	public static string GetDescription(CampaignNode node)
	{
		return node != null && !string.IsNullOrEmpty(node.desc) ? Lang.Tran(node.desc) : string.Empty;
	}
}
