/*
 * Decides whether a campaign requirement is met by counting the nodes the player has completed in
 * the required campaign group and comparing that count with the goal. The same count feeds the
 * progress value, so Evaluate and GetCurrentProgress always agree.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class CampaignCompletePredicate : Predicate<CampaignCompleteRequirement>
{
    public CampaignCompletePredicate( CampaignCompleteRequirement requirement ) : base( requirement ) { }

    public override bool Evaluate( RequirementContext context)
    {
        // Met once the count reaches the goal. For example, a goal of 3 is met at 3 or more
        // completed nodes.
        int count = this.CountNodesCompleted(context);
        return count >= this.template.numNodesComplete;
    }

    int CountNodesCompleted( RequirementContext context )
    {
		if ( null == context )
		{
			return 0;
		}

        UserProfile user = context.Profile as UserProfile;
		if ( null == user )
		{
			return 0;
		}
		PlayerCampaignGroup playerCampaign = user.Campaign.FindGroup( template.campaign );
		if ( playerCampaign == null )
		{
			return 0;
		}
		return playerCampaign.GetCompletedCount();
    }

    public override int GetGoalProgress()
    {
        // The cast to int means numNodesComplete is stored as a different numeric type.
        return (int)template.numNodesComplete;
    }

    public override int GetCurrentProgress(RequirementContext context)
    {
        return CountNodesCompleted(context);
    }

    public override string GetShortMessage(RequirementContext context) => null;
}
