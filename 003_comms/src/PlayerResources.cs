using com.torvinex.wolf.config;

/// <summary>
/// An amount of the two resources a village stores and can be raided for: gold and alloy.
/// </summary>
public class PlayerResources
{
	public readonly int Gold;
	public readonly int Alloy;

	public PlayerResources(int gold, int alloy)
	{
		Gold = gold;
		Alloy = alloy;
	}
}

public static class PlayerResourcesExtensions
{
	/// <summary>
	/// Gives the world's user the resources; the home world spreads capped resources over its
	/// storage buildings when they are gained.
	/// </summary>
	public static void AddWorldResources(this TileWorld world, PlayerResources resources)
	{
		EntityOwner owner = world.UserOwner;
		PlayerProfile profile = owner != null && owner.PlayerInfo != null ? owner.PlayerInfo.Profile : null;
		if (profile == null || resources == null)
		{
			return;
		}

		owner.OnResourceGained(ResourceType.Gold, profile.Resources.Add(ResourceType.Gold, resources.Gold));
		owner.OnResourceGained(ResourceType.Alloy, profile.Resources.Add(ResourceType.Alloy, resources.Alloy));
	}
}
