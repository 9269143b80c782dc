/*
 * Holds an alliance's perks: each incoming alliance TO adds its perk ids without clearing earlier
 * ones, nothing is written back, and perk modifiers raise the member cap.
 */
using com.torvinex.wolf.config;

public class AlliancePerks : PerksCollection, IAllianceComponent
{
    public AlliancePerks() : base() { }

    public void PopulateFromTO(com.torvinex.wolf.model.AllianceTO to)
    {
        Add(to.perkIds);
    }

    public void PopulateToTO(com.torvinex.wolf.model.AllianceTO to)
    {
    }

    public uint GetMaxMembers()
    {
        return GetAddedValue(PerkModifierType.AllianceMemberCapAdd, Config.Shared.globals.allianceMaxMembers);
    }
}
