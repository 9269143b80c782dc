/*
 * Decides whether a story switch requirement holds for a profile, and lets callers re-run that
 * check when the signed-in profile's switches change.
 */
using com.torvinex.wolf.config;

public class SwitchPredicate : Predicate<SwitchRequirement>
{
    public SwitchPredicate(SwitchRequirement requirement) : base(requirement)
    {
    }

    public override bool Evaluate(RequirementContext context)
    {
        if (context == null
            || context.Profile == null
            || context.Profile.Info == null
            || template == null
            || template.requirementTemplateTO == null
            || template.requirementTemplateTO.SwitchRequirement == null)
        {
            return false;
        }
        // True when the switch's presence equals the template's value, so a value of false is met
        // only while the switch is absent.
        return context.Profile.Info.HasSwitch(template.requirementTemplateTO.SwitchRequirement.switchId) == template.value;
    }

    public override void AttachUserRecheck(System.Action recheck)
    {
        // Without a profile nothing is subscribed; Detach must receive the same delegate to
        // unsubscribe it.
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Info.SwitchesChanged += recheck;
        }
    }

    public override void DetachUserRecheck(System.Action recheck)
    {
        if (Session.HasProfile)
        {
            Session.Instance.Profile.Info.SwitchesChanged -= recheck;
        }
    }

    public override string GetShortMessage(RequirementContext context)
    {
        return Lang.Tran("require-switch", "Story progress required");
    }
}
