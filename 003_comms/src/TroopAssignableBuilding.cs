using com.torvinex.wolf.config;

/// <summary>
/// A building (an outpost) that a troop can be assigned to. The troop is the one the layout names
/// for a campaign level, or the one set on it; otherwise the one the owner's troops assign to this
/// building id.
/// </summary>
public class TroopAssignableBuilding : EntityComponent
{
    private TroopTemplate assignedTroop;
    private bool assignedTroopSet;

    public TroopTemplate GetAssignedTroop()
    {
        if (assignedTroopSet)
        {
            return assignedTroop;
        }

        PlayerProfile profile = Owner != null && Owner.PlayerInfo != null ? Owner.PlayerInfo.Profile : null;
        return profile != null && profile.Troops != null ? profile.Troops.GetTroopAssignedToBuilding(this) : null;
    }

    public void SetAssignedTroop(TroopTemplate troop)
    {
        assignedTroop = troop;
        assignedTroopSet = true;

        if (Owner != null)
        {
            Owner.OnOwnedOutpostUpdated(this);
        }
    }

    public override void PopulateViewComponents(UnityEngine.GameObject go)
    {
        // The overlay is only created in the canvas world setup.
        if (World.Setup is CanvasWorldSetup)
        {
            TroopOutpostOverlay.Create(Entity);
        }
    }

    public override void PopulateFromLayoutTO(LayoutEntityTO to)
    {
        if (to.building != null && !string.IsNullOrEmpty(to.building.campaignAssignedTroopId))
        {
            assignedTroop = Config.Shared.GetTroopById(to.building.campaignAssignedTroopId);
            assignedTroopSet = assignedTroop != null;
        }
    }
}
