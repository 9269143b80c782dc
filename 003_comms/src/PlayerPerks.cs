/*
 * Merges the player's own perks with those of the player's alliance and counts each perk only if
 * its requirement passes for the player. SetParent must be called before perks are read: it stores
 * the profile, builds the requirement context and subscribes to membership changes. A change of
 * membership, of the member record or of the alliance's perks invalidates both the merged list and
 * the cached sums.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;

public class PlayerPerks : PerksCollection, IPlayerComponent
{
    /// <summary>
    /// Membership whose events are subscribed, kept so the handlers can be detached when the
    /// membership changes.
    /// </summary>
    AllianceMember prevMembership;
    RequirementContext reqContext;

    public PlayerPerks() : base() { }

    public PlayerProfile Profile { get; private set; }
    public UserProfile User { get { return Profile as UserProfile; } }
    public ProfileExtraTO profileExtraTo { get { return Profile.profileExtraTo; } }

    public void SetParent(PlayerProfile profile)
    {
        Profile = profile;
        reqContext = new RequirementContext(profile);

        profile.AllianceMembershipChanged += HandleAllianceMembershipChanged;
        // Called once directly so the initial membership is hooked up and the caches cleared.
        HandleAllianceMembershipChanged();
    }

    public void PopulateToTO(PlayerTO to)
    {
    }

    public void PopulateFromTO(PlayerTO to)
    {
    }

    public void FinishedPopulatingFromTo()
    {
    }

    void HandleAllianceMembershipChanged()
    {
        // Subscriptions are swapped only when the membership object differs, but invalidation
        // happens either way.
        if(prevMembership != Profile.AllianceMembership)
        {
            if(prevMembership != null)
            {
                prevMembership.Changed -= HandleMembershipChanged;
                prevMembership.Alliance.Perks.Invalidated -= HandleAllianceInvalidated;
            }
            prevMembership = Profile.AllianceMembership;
            if(prevMembership != null)
            {
                prevMembership.Changed += HandleMembershipChanged;
                prevMembership.Alliance.Perks.Invalidated += HandleAllianceInvalidated;
            }
        }
        Invalidate();
    }

    void HandleMembershipChanged(AllianceMember member)
    {
        Invalidate();
    }

    void HandleAllianceInvalidated()
    {
        Invalidate();
    }

    List<PerkTemplate> combinedPerks;

    public override List<PerkTemplate> Perks
    {
        get
        {
            // Add alliance perks if alliance exists
            if(Profile.Alliance != null)
            {
                if(combinedPerks == null)
                {
                    // Built once and cached until Invalidate: own perks first, then alliance
                    // perks, with duplicates kept.
                    combinedPerks = new List<PerkTemplate>(_perks);
                    combinedPerks.AddRange(Profile.Alliance.Perks.Perks);
                }
                return combinedPerks;
            }
            return _perks;
        }
    }

    public override void Invalidate()
    {
        // Invalidate combined perks
        combinedPerks = null;

        base.Invalidate();
    }

    protected override bool IsEligible(PerkTemplate perk)
    {
        // Perks without a requirement always count; the others count only when their requirement
        // evaluates as passed for this player.
        return perk.requirement == null ||
            Requirements.Eval(BasePredicate.Create(perk.requirement), reqContext).Passed;
    }
}
