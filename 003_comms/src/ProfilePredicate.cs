/*
 * Checks three optional facts about the profile: a valid name, a set flag and alliance membership.
 * Each has a True, False or DontCare setting, and all three must pass.
 */
using com.torvinex.wolf.config;
using System;

public class ProfilePredicate : Predicate<ProfileRequirement>
{
	public ProfilePredicate( ProfileRequirement requirement ) : base( requirement ){}

	public override bool Evaluate(RequirementContext context)
	{
		var profile = context.Profile;

        var hasNameClient = PlayerInfo.IsNameValid( profile.Name );
        return IsSuccess( template.hasName, hasNameClient ) &&
			IsSuccess( template.hasFlag, null != profile.Info.Flag ) &&
            IsSuccess(template.hasAlliance, null != profile.AllianceMembership );
    }

    bool IsSuccess(BooleanOrDontCare v, bool client)
    {
        var t = true;
        if (v == BooleanOrDontCare.True)
        {
            return (client == t);
        }
        else if (v == BooleanOrDontCare.False)
        {
            return !client;
        }
        return true;
    }
}
