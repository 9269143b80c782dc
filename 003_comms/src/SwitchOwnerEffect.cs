using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Makes the entity act for the caster's owner until the effect is removed.
/// </summary>
public class SwitchOwnerEffect : EntityEffect {
    private EntityOwner TargetOwner;

    public SwitchOwnerEffect(EffectTemplate effectTemplate) : base(effectTemplate) {
    }

    public override void SetParent(TileEntity parent) {
        base.SetParent(parent);

        // With no producer owner nothing changes, and OnRemoved then does nothing either.
        TargetOwner = CastData.Producer.Owner;
        if (TargetOwner != null) {
            Entity.AssumedOwner = TargetOwner;

            //This is a hack to un-target the current target, since units so far only
            //switch target if the target is far away
            Navigation.SetTargetEntity(null, false, false);
        }
    }

    public override void OnRemoved() {
        base.OnRemoved();

        if (TargetOwner != null) {
            // Restores the real owner and again clears the target picked while switched.
            Entity.AssumedOwner = Entity.Owner;

            //Removes the switcheroo target
            Navigation.SetTargetEntity(null, false, false);
        }
    }

    /// <summary>
    /// Only entities with abilities can be switched.
    /// </summary>
    public static bool CanApply(CastData castData) {
        return castData.Target.Abilities.HasAbilities;
    }
}
