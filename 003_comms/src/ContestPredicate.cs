/*
 * Passes when the player's contest of the configured type is in one of the listed stages. If no
 * stages are listed, it passes when the contest is waiting, active or in its post phase. Profiles
 * that are not a UserProfile, and contests that can't be found, fail.
 */
using System.Linq;

public class ContestPredicate : Predicate<com.torvinex.wolf.config.ContestRequirement>
{
    public ContestPredicate( com.torvinex.wolf.config.ContestRequirement requirement ) : base( requirement ) { }

    public override bool Evaluate( RequirementContext context )
    {
        if (context.Profile is UserProfile)
        {
            UserProfile user = (UserProfile)context.Profile;
            ContestStageBase contest = user.Contests.Get(template.contestType);
            if (contest != null)
            {
                // A non-empty stage list takes over completely. A contest that has no stage
                // template fails here even if it is active.
                if (template.requiredStages.Count > 0)
                {
                    com.torvinex.wolf.config.ContestStage stageTemplate = contest.StageTemplate;
                    if (stageTemplate != null && template.requiredStages.Contains(stageTemplate.type))
                    {
                        return true;
                    }
                }
                else if (contest.IsWaitingActiveOrPost())
                {
                    return true;
                }
            }
        }

        return false;
    }
}
