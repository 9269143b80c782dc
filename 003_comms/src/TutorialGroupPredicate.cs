/*
 * Met only for a user profile whose tutorial group equals the requirement's group; other profile
 * types never match.
 */
using com.torvinex.wolf.config;

public class TutorialGroupPredicate : Predicate<TutorialGroupRequirement>
{
    public TutorialGroupPredicate(TutorialGroupRequirement requirement) : base(requirement)
    {
    }

    public override bool Evaluate(RequirementContext context)
    {
        var userProfile = context.Profile as UserProfile;
        return userProfile != null && userProfile.Info.TutorialGroup == template.tutorialGroup;
    }
}
